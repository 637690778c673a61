/*
 * Holds a pair of 64-bit integers with componentwise arithmetic, equality, hashing, formatting,
 * componentwise min and max, and size queries. Each operator forwards to a static method that
 * applies the operation to X and Y separately and returns a new vector. The scalar overloads apply
 * one long to both components. No method here changes an existing value; only direct writes to the
 * public fields do.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

internal struct Int64Vector2 : IArithmetic
{
    public long X;
    public long Y;

    public Int64Vector2(long x, long y)
    {
        X = x;
        Y = y;
    }

    public Int64Vector2(long value)
    {
        X = value;
        Y = value;
    }

    /// <summary>
    /// Sums are not checked: in the default unchecked context, long.MaxValue + 1 wraps to
    /// long.MinValue.
    /// </summary>
    public static Int64Vector2 Add(Int64Vector2 left, Int64Vector2 right)
    {
        return new Int64Vector2(left.X + right.X, left.Y + right.Y);
    }

    public static Int64Vector2 Add(Int64Vector2 left, long right)
    {
        return new Int64Vector2(left.X + right, left.Y + right);
    }

    public static Int64Vector2 Add(long left, Int64Vector2 right)
    {
        return new Int64Vector2(left + right.X, left + right.Y);
    }

    public static Int64Vector2 Subtract(Int64Vector2 left, Int64Vector2 right)
    {
        return new Int64Vector2(left.X - right.X, left.Y - right.Y);
    }

    public static Int64Vector2 Subtract(Int64Vector2 left, long right)
    {
        return new Int64Vector2(left.X - right, left.Y - right);
    }

    public static Int64Vector2 Subtract(long left, Int64Vector2 right)
    {
        return new Int64Vector2(left - right.X, left - right.Y);
    }

    /// <summary>
    /// The product is componentwise: (2,3) * (4,5) gives (8,15).
    /// </summary>
    public static Int64Vector2 Multiply(Int64Vector2 left, Int64Vector2 right)
    {
        return new Int64Vector2(left.X * right.X, left.Y * right.Y);
    }

    public static Int64Vector2 Multiply(Int64Vector2 left, long right)
    {
        return new Int64Vector2(left.X * right, left.Y * right);
    }

    public static Int64Vector2 Multiply(long left, Int64Vector2 right)
    {
        return new Int64Vector2(left * right.X, left * right.Y);
    }

    /// <summary>
    /// Integer division truncates toward zero, so -7 / 2 gives -3. A zero divisor throws
    /// DivideByZeroException, and long.MinValue / -1 throws OverflowException.
    /// </summary>
    public static Int64Vector2 Divide(Int64Vector2 left, Int64Vector2 right)
    {
        return new Int64Vector2(left.X / right.X, left.Y / right.Y);
    }

    public static Int64Vector2 Divide(Int64Vector2 left, long right)
    {
        return new Int64Vector2(left.X / right, left.Y / right);
    }

    public static Int64Vector2 Divide(long left, Int64Vector2 right)
    {
        return new Int64Vector2(left / right.X, left / right.Y);
    }

    public static Int64Vector2 operator +(Int64Vector2 left, Int64Vector2 right)
    {
        return Add(left, right);
    }

    public static Int64Vector2 operator +(Int64Vector2 left, long right)
    {
        return Add(left, right);
    }

    public static Int64Vector2 operator +(long left, Int64Vector2 right)
    {
        return Add(left, right);
    }

    public static Int64Vector2 operator -(Int64Vector2 left, Int64Vector2 right)
    {
        return Subtract(left, right);
    }

    public static Int64Vector2 operator -(Int64Vector2 left, long right)
    {
        return Subtract(left, right);
    }

    public static Int64Vector2 operator -(long left, Int64Vector2 right)
    {
        return Subtract(left, right);
    }

    public static Int64Vector2 operator *(Int64Vector2 left, Int64Vector2 right)
    {
        return Multiply(left, right);
    }

    public static Int64Vector2 operator *(Int64Vector2 left, long right)
    {
        return Multiply(left, right);
    }

    public static Int64Vector2 operator *(long left, Int64Vector2 right)
    {
        return Multiply(left, right);
    }

    public static Int64Vector2 operator /(Int64Vector2 left, Int64Vector2 right)
    {
        return Divide(left, right);
    }

    public static Int64Vector2 operator /(Int64Vector2 left, long right)
    {
        return Divide(left, right);
    }

    public static Int64Vector2 operator /(long left, Int64Vector2 right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(Int64Vector2 left, Int64Vector2 right)
    {
        return left.IsEqualTo(right);
    }

    public static bool operator !=(Int64Vector2 left, Int64Vector2 right)
    {
        return !(left == right);
    }

    /// <summary>
    /// Only another boxed Int64Vector2 can compare equal; any other type, including a boxed long,
    /// gives false.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is Int64Vector2))
        {
            return false;
        }
        var other = (Int64Vector2)obj;
        return X == other.X && Y == other.Y;
    }

    public bool IsEqualTo(Int64Vector2 other)
    {
        return X == other.X && Y == other.Y;
    }

    /// <summary>
    /// XOR makes (a,b) and (b,a) hash alike, and any vector whose X equals its Y hashes to 0.
    /// Equals still separates these cases.
    /// </summary>
    public override int GetHashCode()
    {
        return X.GetHashCode() ^ Y.GetHashCode();
    }

    public override string ToString()
    {
        // X and Y fill the format string looked up by id, using the current culture.
        return string.Format(CultureInfo.CurrentCulture, StringTable.Get(751343258), X, Y);
    }

    /// <summary>
    /// Each component is picked independently, so Min((1,9), (5,2)) gives (1,2), a vector equal to
    /// neither input.
    /// </summary>
    public static Int64Vector2 Min(Int64Vector2 left, Int64Vector2 right)
    {
        return new Int64Vector2(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y));
    }

    public static Int64Vector2 Max(Int64Vector2 left, Int64Vector2 right)
    {
        return new Int64Vector2(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y));
    }

    /// <summary>
    /// Two 8-byte fields give a marshaled size of 16.
    /// </summary>
    public static uint GetSize()
    {
        return (uint)Marshal.SizeOf(typeof(Int64Vector2));
    }

    public uint InstanceSize
    {
        // Boxes this value to measure it and matches GetSize.
        get { return (uint)Marshal.SizeOf<Int64Vector2>(this); }
    }
}
