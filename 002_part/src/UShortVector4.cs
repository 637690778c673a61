/*
 * Four-ushort value type with component-wise arithmetic between two vectors, or between a vector
 * and a scalar on either side. Each operator forwards to the named static method. Every result is
 * computed in int and cast back to ushort, so values are kept to 16 bits. Equality, hashing and
 * Min/Max work per component. Through IComponentCounted it reports four components, an unsigned
 * 16-bit component code and its marshaled size.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// Four-component vector of 16-bit unsigned integers.
/// </summary>
internal struct UShortVector4 : IArithmetic, IComponentCounted
{
    public ushort X;
    public ushort Y;
    public ushort Z;
    public ushort W;

    public UShortVector4(ushort x, ushort y, ushort z, ushort w)
    {
        X = x;
        Y = y;
        Z = z;
        W = w;
    }

    /// <summary>
    /// Fills all four components with the same value, so new UShortVector4(7) is (7, 7, 7, 7).
    /// </summary>
    public UShortVector4(ushort value)
    {
        X = value;
        Y = value;
        Z = value;
        W = value;
    }

    /// <summary>
    /// Each sum is formed in int, and the cast keeps the low 16 bits, so in an unchecked context
    /// 65535 + 1 wraps to 0.
    /// </summary>
    public static UShortVector4 Add(UShortVector4 left, UShortVector4 right)
    {
        return new UShortVector4((ushort)(left.X + right.X), (ushort)(left.Y + right.Y), (ushort)(left.Z + right.Z), (ushort)(left.W + right.W));
    }

    public static UShortVector4 Add(UShortVector4 left, ushort right)
    {
        return new UShortVector4((ushort)(left.X + right), (ushort)(left.Y + right), (ushort)(left.Z + right), (ushort)(left.W + right));
    }

    public static UShortVector4 Add(ushort left, UShortVector4 right)
    {
        return new UShortVector4((ushort)(left + right.X), (ushort)(left + right.Y), (ushort)(left + right.Z), (ushort)(left + right.W));
    }

    /// <summary>
    /// Differences below zero wrap around: 0 - 1 becomes 65535 after the cast.
    /// </summary>
    public static UShortVector4 Subtract(UShortVector4 left, UShortVector4 right)
    {
        return new UShortVector4((ushort)(left.X - right.X), (ushort)(left.Y - right.Y), (ushort)(left.Z - right.Z), (ushort)(left.W - right.W));
    }

    public static UShortVector4 Subtract(UShortVector4 left, ushort right)
    {
        return new UShortVector4((ushort)(left.X - right), (ushort)(left.Y - right), (ushort)(left.Z - right), (ushort)(left.W - right));
    }

    /// <summary>
    /// The scalar is on the left here: 100 - (1, 2, 3, 4) is (99, 98, 97, 96).
    /// </summary>
    public static UShortVector4 Subtract(ushort left, UShortVector4 right)
    {
        return new UShortVector4((ushort)(left - right.X), (ushort)(left - right.Y), (ushort)(left - right.Z), (ushort)(left - right.W));
    }

    /// <summary>
    /// Products can exceed 16 bits before the cast: 300 * 300 = 90000, and keeping the low 16 bits
    /// leaves 24464.
    /// </summary>
    public static UShortVector4 Multiply(UShortVector4 left, UShortVector4 right)
    {
        return new UShortVector4((ushort)(left.X * right.X), (ushort)(left.Y * right.Y), (ushort)(left.Z * right.Z), (ushort)(left.W * right.W));
    }

    public static UShortVector4 Multiply(UShortVector4 left, ushort right)
    {
        return new UShortVector4((ushort)(left.X * right), (ushort)(left.Y * right), (ushort)(left.Z * right), (ushort)(left.W * right));
    }

    public static UShortVector4 Multiply(ushort left, UShortVector4 right)
    {
        return new UShortVector4((ushort)(left * right.X), (ushort)(left * right.Y), (ushort)(left * right.Z), (ushort)(left * right.W));
    }

    /// <summary>
    /// Integer division truncates, so 7 / 2 is 3, and a zero divisor component throws
    /// DivideByZeroException.
    /// </summary>
    public static UShortVector4 Divide(UShortVector4 left, UShortVector4 right)
    {
        return new UShortVector4((ushort)(left.X / right.X), (ushort)(left.Y / right.Y), (ushort)(left.Z / right.Z), (ushort)(left.W / right.W));
    }

    public static UShortVector4 Divide(UShortVector4 left, ushort right)
    {
        return new UShortVector4((ushort)(left.X / right), (ushort)(left.Y / right), (ushort)(left.Z / right), (ushort)(left.W / right));
    }

    /// <summary>
    /// Here the scalar is the dividend: 12 / (1, 2, 3, 4) gives (12, 6, 4, 3).
    /// </summary>
    public static UShortVector4 Divide(ushort left, UShortVector4 right)
    {
        return new UShortVector4((ushort)(left / right.X), (ushort)(left / right.Y), (ushort)(left / right.Z), (ushort)(left / right.W));
    }

    public static UShortVector4 operator +(UShortVector4 left, UShortVector4 right)
    {
        return Add(left, right);
    }

    public static UShortVector4 operator +(UShortVector4 left, ushort right)
    {
        return Add(left, right);
    }

    public static UShortVector4 operator +(ushort left, UShortVector4 right)
    {
        return Add(left, right);
    }

    public static UShortVector4 operator -(UShortVector4 left, UShortVector4 right)
    {
        return Subtract(left, right);
    }

    public static UShortVector4 operator -(UShortVector4 left, ushort right)
    {
        return Subtract(left, right);
    }

    public static UShortVector4 operator -(ushort left, UShortVector4 right)
    {
        return Subtract(left, right);
    }

    public static UShortVector4 operator *(UShortVector4 left, UShortVector4 right)
    {
        return Multiply(left, right);
    }

    public static UShortVector4 operator *(UShortVector4 left, ushort right)
    {
        return Multiply(left, right);
    }

    public static UShortVector4 operator *(ushort left, UShortVector4 right)
    {
        return Multiply(left, right);
    }

    public static UShortVector4 operator /(UShortVector4 left, UShortVector4 right)
    {
        return Divide(left, right);
    }

    public static UShortVector4 operator /(UShortVector4 left, ushort right)
    {
        return Divide(left, right);
    }

    public static UShortVector4 operator /(ushort left, UShortVector4 right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(UShortVector4 left, UShortVector4 right)
    {
        if (ReferenceEquals(left, right))
        {
            return true;
        }
        return left.ValueEquals(right);
    }

    public static bool operator !=(UShortVector4 left, UShortVector4 right)
    {
        return !(left == right);
    }

    /// <summary>
    /// Returns false for null or for any object other than a boxed UShortVector4, then requires all
    /// four components to match.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is UShortVector4))
        {
            return false;
        }
        UShortVector4 other = (UShortVector4)obj;
        return X == other.X & Y == other.Y & Z == other.Z & W == other.W;
    }

    public bool ValueEquals(UShortVector4 other)
    {
        return X == other.X & Y == other.Y & Z == other.Z & W == other.W;
    }

    /// <summary>
    /// ushort hash codes are the values themselves, so the XOR ignores position and cancels equal
    /// pairs: (1, 2, 3, 4) and (4, 3, 2, 1) collide, and (6, 6, 9, 9) hashes to 0.
    /// </summary>
    public override int GetHashCode()
    {
        return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode() ^ W.GetHashCode();
    }

    /// <summary>
    /// Uses the same StringTable format id as FloatVector4, filled with X, Y, Z and W in the
    /// current culture.
    /// </summary>
    public override string ToString()
    {
        return string.Format(CultureInfo.CurrentCulture, StringTable.GetString(751343097), X, Y, Z, W);
    }

    /// <summary>
    /// Math.Min and Math.Max have ushort overloads, so the comparison is unsigned and per
    /// component: Min((1, 9, 5, 0), (4, 2, 5, 7)) is (1, 2, 5, 0).
    /// </summary>
    public static UShortVector4 Min(UShortVector4 left, UShortVector4 right)
    {
        return new UShortVector4(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y), Math.Min(left.Z, right.Z), Math.Min(left.W, right.W));
    }

    public static UShortVector4 Max(UShortVector4 left, UShortVector4 right)
    {
        return new UShortVector4(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y), Math.Max(left.Z, right.Z), Math.Max(left.W, right.W));
    }

    /// <summary>
    /// Fixed at 4, one per field.
    /// </summary>
    public uint GetComponentCount()
    {
        return 4u;
    }

    /// <summary>
    /// The code names the component type, UShort, not the vector.
    /// </summary>
    public CodeValue GetCode()
    {
        return CodeValue.UShort;
    }

    /// <summary>
    /// Marshaled size, 8 bytes for four sequential ushort fields. InstanceSize boxes this value and
    /// returns the same size.
    /// </summary>
    public static uint TypeSize()
    {
        return (uint)Marshal.SizeOf(typeof(UShortVector4));
    }

    public uint InstanceSize()
    {
        return (uint)Marshal.SizeOf<UShortVector4>(this);
    }
}
