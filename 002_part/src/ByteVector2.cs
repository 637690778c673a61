/*
 * Two-byte value type with component-wise arithmetic against another vector or against a single
 * byte on either side. Each operator forwards to the matching named static method. Equality
 * compares both components. Through IComponentCounted the struct reports its component count, a
 * byte component code and its marshaled size.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// Two-component vector of bytes.
/// </summary>
internal struct ByteVector2 : IArithmetic, IComponentCounted
{
    public byte X;
    public byte Y;

    public ByteVector2(byte x, byte y)
    {
        X = x;
        Y = y;
    }

    public ByteVector2(byte value)
    {
        X = value;
        Y = value;
    }

    /// <summary>
    /// Byte operands are widened to int for the sum, and the cast keeps the low 8 bits, so in an
    /// unchecked context 200 + 100 = 300 wraps to 44.
    /// </summary>
    public static ByteVector2 Add(ByteVector2 left, ByteVector2 right)
    {
        return new ByteVector2((byte)(left.X + right.X), (byte)(left.Y + right.Y));
    }

    /// <summary>
    /// The scalar is added to each component; for example (10, 250) + 10 gives (20, 4).
    /// </summary>
    public static ByteVector2 Add(ByteVector2 left, byte right)
    {
        return new ByteVector2((byte)(left.X + right), (byte)(left.Y + right));
    }

    public static ByteVector2 Add(byte left, ByteVector2 right)
    {
        return new ByteVector2((byte)(left + right.X), (byte)(left + right.Y));
    }

    /// <summary>
    /// Negative differences wrap: 5 - 10 = -5 becomes 251 after the cast.
    /// </summary>
    public static ByteVector2 Subtract(ByteVector2 left, ByteVector2 right)
    {
        return new ByteVector2((byte)(left.X - right.X), (byte)(left.Y - right.Y));
    }

    public static ByteVector2 Subtract(ByteVector2 left, byte right)
    {
        return new ByteVector2((byte)(left.X - right), (byte)(left.Y - right));
    }

    public static ByteVector2 Subtract(byte left, ByteVector2 right)
    {
        return new ByteVector2((byte)(left - right.X), (byte)(left - right.Y));
    }

    /// <summary>
    /// Products also keep only the low 8 bits, so 16 * 20 = 320 becomes 64.
    /// </summary>
    public static ByteVector2 Multiply(ByteVector2 left, ByteVector2 right)
    {
        return new ByteVector2((byte)(left.X * right.X), (byte)(left.Y * right.Y));
    }

    public static ByteVector2 Multiply(ByteVector2 left, byte right)
    {
        return new ByteVector2((byte)(left.X * right), (byte)(left.Y * right));
    }

    public static ByteVector2 Multiply(byte left, ByteVector2 right)
    {
        return new ByteVector2((byte)(left * right.X), (byte)(left * right.Y));
    }

    /// <summary>
    /// Integer division truncates, and a zero divisor component throws DivideByZeroException
    /// because the byte operands are promoted to int before dividing.
    /// </summary>
    public static ByteVector2 Divide(ByteVector2 left, ByteVector2 right)
    {
        return new ByteVector2((byte)(left.X / right.X), (byte)(left.Y / right.Y));
    }

    public static ByteVector2 Divide(ByteVector2 left, byte right)
    {
        return new ByteVector2((byte)(left.X / right), (byte)(left.Y / right));
    }

    public static ByteVector2 Divide(byte left, ByteVector2 right)
    {
        return new ByteVector2((byte)(left / right.X), (byte)(left / right.Y));
    }

    public static ByteVector2 operator +(ByteVector2 left, ByteVector2 right)
    {
        return Add(left, right);
    }

    public static ByteVector2 operator +(ByteVector2 left, byte right)
    {
        return Add(left, right);
    }

    public static ByteVector2 operator +(byte left, ByteVector2 right)
    {
        return Add(left, right);
    }

    public static ByteVector2 operator -(ByteVector2 left, ByteVector2 right)
    {
        return Subtract(left, right);
    }

    public static ByteVector2 operator -(ByteVector2 left, byte right)
    {
        return Subtract(left, right);
    }

    public static ByteVector2 operator -(byte left, ByteVector2 right)
    {
        return Subtract(left, right);
    }

    public static ByteVector2 operator *(ByteVector2 left, ByteVector2 right)
    {
        return Multiply(left, right);
    }

    public static ByteVector2 operator *(ByteVector2 left, byte right)
    {
        return Multiply(left, right);
    }

    public static ByteVector2 operator *(byte left, ByteVector2 right)
    {
        return Multiply(left, right);
    }

    public static ByteVector2 operator /(ByteVector2 left, ByteVector2 right)
    {
        return Divide(left, right);
    }

    public static ByteVector2 operator /(ByteVector2 left, byte right)
    {
        return Divide(left, right);
    }

    public static ByteVector2 operator /(byte left, ByteVector2 right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(ByteVector2 left, ByteVector2 right)
    {
        if (ReferenceEquals(left, right))
        {
            return true;
        }
        return left.ValueEquals(right);
    }

    public static bool operator !=(ByteVector2 left, ByteVector2 right)
    {
        return !(left == right);
    }

    /// <summary>
    /// Returns false for null or for any object that is not a boxed ByteVector2, then compares both
    /// components with a non-short-circuit AND.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is ByteVector2))
        {
            return false;
        }
        ByteVector2 other = (ByteVector2)obj;
        return X == other.X & Y == other.Y;
    }

    public bool ValueEquals(ByteVector2 other)
    {
        return X == other.X & Y == other.Y;
    }

    /// <summary>
    /// Byte hash codes are the byte values themselves, so the XOR ignores order: (1, 2) and (2, 1)
    /// both hash to 3, and (7, 7) hashes to 0.
    /// </summary>
    public override int GetHashCode()
    {
        return X.GetHashCode() ^ Y.GetHashCode();
    }

    /// <summary>
    /// Formats X and Y, in that order, into a format string fetched from StringTable, using the
    /// current culture.
    /// </summary>
    public override string ToString()
    {
        return string.Format(CultureInfo.CurrentCulture, StringTable.GetString(751343258), X, Y);
    }

    /// <summary>
    /// Min and Max pick each component independently, so Min((1, 9), (5, 2)) is (1, 2).
    /// </summary>
    public static ByteVector2 Min(ByteVector2 left, ByteVector2 right)
    {
        return new ByteVector2(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y));
    }

    public static ByteVector2 Max(ByteVector2 left, ByteVector2 right)
    {
        return new ByteVector2(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y));
    }

    /// <summary>
    /// Fixed at 2, matching the X and Y fields.
    /// </summary>
    public uint GetComponentCount()
    {
        return 2u;
    }

    public CodeValue GetCode()
    {
        return CodeValue.Byte;
    }

    /// <summary>
    /// Marshal.SizeOf returns the unmanaged layout size, 2 for two sequential byte fields.
    /// InstanceSize boxes this value and returns the same figure.
    /// </summary>
    public static uint TypeSize()
    {
        return (uint)Marshal.SizeOf(typeof(ByteVector2));
    }

    public uint InstanceSize()
    {
        return (uint)Marshal.SizeOf<ByteVector2>(this);
    }
}
