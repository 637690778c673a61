/*
 * Three-long value type with component-wise arithmetic between two vectors, or between a vector
 * and a scalar on either side. Each operator forwards to the named static method for the same
 * operation. Equality, hashing and Min/Max work per component. It implements only IArithmetic, so
 * it offers no component count or component code, only its marshaled size.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// Three-component vector of 64-bit signed integers.
/// </summary>
internal struct LongVector3 : IArithmetic
{
    public long X;
    public long Y;
    public long Z;

    public LongVector3(long x, long y, long z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    /// <summary>
    /// Broadcasts one value into all three components, so new LongVector3(4) gives (4, 4, 4).
    /// </summary>
    public LongVector3(long value)
    {
        X = value;
        Y = value;
        Z = value;
    }

    /// <summary>
    /// Sums are plain long additions; in an unchecked context long.MaxValue + 1 wraps to
    /// long.MinValue.
    /// </summary>
    public static LongVector3 Add(LongVector3 left, LongVector3 right)
    {
        return new LongVector3(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
    }

    public static LongVector3 Add(LongVector3 left, long right)
    {
        return new LongVector3(left.X + right, left.Y + right, left.Z + right);
    }

    public static LongVector3 Add(long left, LongVector3 right)
    {
        return new LongVector3(left + right.X, left + right.Y, left + right.Z);
    }

    public static LongVector3 Subtract(LongVector3 left, LongVector3 right)
    {
        return new LongVector3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
    }

    public static LongVector3 Subtract(LongVector3 left, long right)
    {
        return new LongVector3(left.X - right, left.Y - right, left.Z - right);
    }

    /// <summary>
    /// The order is reversed here, with the scalar on the left: 10 - (1, 2, 3) is (9, 8, 7).
    /// </summary>
    public static LongVector3 Subtract(long left, LongVector3 right)
    {
        return new LongVector3(left - right.X, left - right.Y, left - right.Z);
    }

    /// <summary>
    /// Multiply works per component and is neither a dot nor a cross product: (1, 2, 3) * (4, 5, 6)
    /// is (4, 10, 18).
    /// </summary>
    public static LongVector3 Multiply(LongVector3 left, LongVector3 right)
    {
        return new LongVector3(left.X * right.X, left.Y * right.Y, left.Z * right.Z);
    }

    public static LongVector3 Multiply(LongVector3 left, long right)
    {
        return new LongVector3(left.X * right, left.Y * right, left.Z * right);
    }

    public static LongVector3 Multiply(long left, LongVector3 right)
    {
        return new LongVector3(left * right.X, left * right.Y, left * right.Z);
    }

    /// <summary>
    /// Integer division truncates toward zero, so -7 / 2 is -3. A zero divisor throws
    /// DivideByZeroException, and long.MinValue / -1 throws an OverflowException.
    /// </summary>
    public static LongVector3 Divide(LongVector3 left, LongVector3 right)
    {
        return new LongVector3(left.X / right.X, left.Y / right.Y, left.Z / right.Z);
    }

    public static LongVector3 Divide(LongVector3 left, long right)
    {
        return new LongVector3(left.X / right, left.Y / right, left.Z / right);
    }

    /// <summary>
    /// The scalar is the dividend here: 12 / (1, 2, 3) gives (12, 6, 4).
    /// </summary>
    public static LongVector3 Divide(long left, LongVector3 right)
    {
        return new LongVector3(left / right.X, left / right.Y, left / right.Z);
    }

    public static LongVector3 operator +(LongVector3 left, LongVector3 right)
    {
        return Add(left, right);
    }

    public static LongVector3 operator +(LongVector3 left, long right)
    {
        return Add(left, right);
    }

    public static LongVector3 operator +(long left, LongVector3 right)
    {
        return Add(left, right);
    }

    public static LongVector3 operator -(LongVector3 left, LongVector3 right)
    {
        return Subtract(left, right);
    }

    public static LongVector3 operator -(LongVector3 left, long right)
    {
        return Subtract(left, right);
    }

    public static LongVector3 operator -(long left, LongVector3 right)
    {
        return Subtract(left, right);
    }

    public static LongVector3 operator *(LongVector3 left, LongVector3 right)
    {
        return Multiply(left, right);
    }

    public static LongVector3 operator *(LongVector3 left, long right)
    {
        return Multiply(left, right);
    }

    public static LongVector3 operator *(long left, LongVector3 right)
    {
        return Multiply(left, right);
    }

    public static LongVector3 operator /(LongVector3 left, LongVector3 right)
    {
        return Divide(left, right);
    }

    public static LongVector3 operator /(LongVector3 left, long right)
    {
        return Divide(left, right);
    }

    public static LongVector3 operator /(long left, LongVector3 right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(LongVector3 left, LongVector3 right)
    {
        if (ReferenceEquals(left, right))
        {
            return true;
        }
        return left.ValueEquals(right);
    }

    public static bool operator !=(LongVector3 left, LongVector3 right)
    {
        return !(left == right);
    }

    /// <summary>
    /// Null and objects that are not LongVector3 give false; otherwise all three components must
    /// match.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is LongVector3))
        {
            return false;
        }
        LongVector3 other = (LongVector3)obj;
        return X == other.X & Y == other.Y & Z == other.Z;
    }

    public bool ValueEquals(LongVector3 other)
    {
        return X == other.X & Y == other.Y & Z == other.Z;
    }

    /// <summary>
    /// Each long hash folds its upper and lower 32 bits together, and the three hashes are XORed,
    /// so equal X and Y cancel: (5, 5, 9) hashes like (0, 0, 9).
    /// </summary>
    public override int GetHashCode()
    {
        return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
    }

    /// <summary>
    /// X, Y and Z go into a format string from StringTable, using the current culture.
    /// </summary>
    public override string ToString()
    {
        return string.Format(CultureInfo.CurrentCulture, StringTable.GetString(751342991), X, Y, Z);
    }

    /// <summary>
    /// Min and Max choose each component on its own, so the result can mix inputs: Max((1, 8, 3),
    /// (4, 2, 6)) is (4, 8, 6).
    /// </summary>
    public static LongVector3 Min(LongVector3 left, LongVector3 right)
    {
        return new LongVector3(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y), Math.Min(left.Z, right.Z));
    }

    public static LongVector3 Max(LongVector3 left, LongVector3 right)
    {
        return new LongVector3(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y), Math.Max(left.Z, right.Z));
    }

    /// <summary>
    /// Marshaled size, 24 bytes for three sequential long fields. InstanceSize boxes this value and
    /// returns the same size.
    /// </summary>
    public static uint TypeSize()
    {
        return (uint)Marshal.SizeOf(typeof(LongVector3));
    }

    public uint InstanceSize()
    {
        return (uint)Marshal.SizeOf<LongVector3>(this);
    }
}
