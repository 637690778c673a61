/*
 * Holds four unsigned 32-bit components with componentwise arithmetic, equality, hashing,
 * formatting, min and max, and size queries. As an IComponentCounted it also reports a count of
 * four and a UInt32 component code. Every operator forwards to the static method for the same
 * operation, which applies it to X, Y, Z and W separately and returns a new vector. The scalar
 * overloads apply one uint to all four components. uint arithmetic stays in uint, so no casts
 * appear, and results wrap modulo 2^32 in the default unchecked context.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

internal struct UInt32Vector4 : IArithmetic, IComponentCounted
{
    public uint X;
    public uint Y;
    public uint Z;
    public uint W;

    public UInt32Vector4(uint x, uint y, uint z, uint w)
    {
        X = x;
        Y = y;
        Z = z;
        W = w;
    }

    /// <summary>
    /// Copies one value to all four components, so new UInt32Vector4(1) gives (1,1,1,1).
    /// </summary>
    public UInt32Vector4(uint value)
    {
        X = value;
        Y = value;
        Z = value;
        W = value;
    }

    /// <summary>
    /// Sums past uint.MaxValue wrap: 4294967295 + 1 gives 0.
    /// </summary>
    public static UInt32Vector4 Add(UInt32Vector4 left, UInt32Vector4 right)
    {
        return new UInt32Vector4(left.X + right.X, left.Y + right.Y, left.Z + right.Z, left.W + right.W);
    }

    public static UInt32Vector4 Add(UInt32Vector4 left, uint right)
    {
        return new UInt32Vector4(left.X + right, left.Y + right, left.Z + right, left.W + right);
    }

    public static UInt32Vector4 Add(uint left, UInt32Vector4 right)
    {
        return new UInt32Vector4(left + right.X, left + right.Y, left + right.Z, left + right.W);
    }

    /// <summary>
    /// Subtraction never yields a negative number: 0 - 1 wraps to 4294967295.
    /// </summary>
    public static UInt32Vector4 Subtract(UInt32Vector4 left, UInt32Vector4 right)
    {
        return new UInt32Vector4(left.X - right.X, left.Y - right.Y, left.Z - right.Z, left.W - right.W);
    }

    public static UInt32Vector4 Subtract(UInt32Vector4 left, uint right)
    {
        return new UInt32Vector4(left.X - right, left.Y - right, left.Z - right, left.W - right);
    }

    public static UInt32Vector4 Subtract(uint left, UInt32Vector4 right)
    {
        return new UInt32Vector4(left - right.X, left - right.Y, left - right.Z, left - right.W);
    }

    /// <summary>
    /// The high bits of a product are dropped: 65536 * 65536 gives 0.
    /// </summary>
    public static UInt32Vector4 Multiply(UInt32Vector4 left, UInt32Vector4 right)
    {
        return new UInt32Vector4(left.X * right.X, left.Y * right.Y, left.Z * right.Z, left.W * right.W);
    }

    public static UInt32Vector4 Multiply(UInt32Vector4 left, uint right)
    {
        return new UInt32Vector4(left.X * right, left.Y * right, left.Z * right, left.W * right);
    }

    public static UInt32Vector4 Multiply(uint left, UInt32Vector4 right)
    {
        return new UInt32Vector4(left * right.X, left * right.Y, left * right.Z, left * right.W);
    }

    /// <summary>
    /// Integer division truncates. A zero component in the divisor throws DivideByZeroException, so
    /// the whole call produces no result.
    /// </summary>
    public static UInt32Vector4 Divide(UInt32Vector4 left, UInt32Vector4 right)
    {
        return new UInt32Vector4(left.X / right.X, left.Y / right.Y, left.Z / right.Z, left.W / right.W);
    }

    public static UInt32Vector4 Divide(UInt32Vector4 left, uint right)
    {
        return new UInt32Vector4(left.X / right, left.Y / right, left.Z / right, left.W / right);
    }

    public static UInt32Vector4 Divide(uint left, UInt32Vector4 right)
    {
        return new UInt32Vector4(left / right.X, left / right.Y, left / right.Z, left / right.W);
    }

    public static UInt32Vector4 operator +(UInt32Vector4 left, UInt32Vector4 right)
    {
        return Add(left, right);
    }

    public static UInt32Vector4 operator +(UInt32Vector4 left, uint right)
    {
        return Add(left, right);
    }

    public static UInt32Vector4 operator +(uint left, UInt32Vector4 right)
    {
        return Add(left, right);
    }

    public static UInt32Vector4 operator -(UInt32Vector4 left, UInt32Vector4 right)
    {
        return Subtract(left, right);
    }

    public static UInt32Vector4 operator -(UInt32Vector4 left, uint right)
    {
        return Subtract(left, right);
    }

    public static UInt32Vector4 operator -(uint left, UInt32Vector4 right)
    {
        return Subtract(left, right);
    }

    public static UInt32Vector4 operator *(UInt32Vector4 left, UInt32Vector4 right)
    {
        return Multiply(left, right);
    }

    public static UInt32Vector4 operator *(UInt32Vector4 left, uint right)
    {
        return Multiply(left, right);
    }

    public static UInt32Vector4 operator *(uint left, UInt32Vector4 right)
    {
        return Multiply(left, right);
    }

    public static UInt32Vector4 operator /(UInt32Vector4 left, UInt32Vector4 right)
    {
        return Divide(left, right);
    }

    public static UInt32Vector4 operator /(UInt32Vector4 left, uint right)
    {
        return Divide(left, right);
    }

    public static UInt32Vector4 operator /(uint left, UInt32Vector4 right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(UInt32Vector4 left, UInt32Vector4 right)
    {
        return left.IsEqualTo(right);
    }

    public static bool operator !=(UInt32Vector4 left, UInt32Vector4 right)
    {
        return !(left == right);
    }

    /// <summary>
    /// Any boxed value that is not a UInt32Vector4, such as a boxed uint, returns false.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is UInt32Vector4))
        {
            return false;
        }
        var other = (UInt32Vector4)obj;
        return X == other.X && Y == other.Y && Z == other.Z && W == other.W;
    }

    public bool IsEqualTo(UInt32Vector4 other)
    {
        return X == other.X && Y == other.Y && Z == other.Z && W == other.W;
    }

    /// <summary>
    /// XOR over four hashes lets permuted vectors collide, and any vector of the form (a,a,b,b)
    /// hashes to 0. Equals still distinguishes these cases.
    /// </summary>
    public override int GetHashCode()
    {
        return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode() ^ W.GetHashCode();
    }

    public override string ToString()
    {
        // X, Y, Z and W fill the four-argument format string looked up by id, using the current
        // culture.
        return string.Format(CultureInfo.CurrentCulture, StringTable.Get(751343097), X, Y, Z, W);
    }

    public static UInt32Vector4 Min(UInt32Vector4 left, UInt32Vector4 right)
    {
        return new UInt32Vector4(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y), Math.Min(left.Z, right.Z), Math.Min(left.W, right.W));
    }

    public static UInt32Vector4 Max(UInt32Vector4 left, UInt32Vector4 right)
    {
        return new UInt32Vector4(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y), Math.Max(left.Z, right.Z), Math.Max(left.W, right.W));
    }

    /// <summary>
    /// Four components, matching the X, Y, Z and W fields.
    /// </summary>
    public uint ComponentCount()
    {
        return 4u;
    }

    /// <summary>
    /// Returns a code for the component type rather than a count.
    /// </summary>
    public CodeValue GetCode()
    {
        return CodeValue.UInt32;
    }

    public static uint GetSize()
    {
        // Four 4-byte fields give a marshaled size of 16.
        return (uint)Marshal.SizeOf(typeof(UInt32Vector4));
    }

    public uint InstanceSize
    {
        // Boxes this value to measure it and gives the same number as GetSize.
        get { return (uint)Marshal.SizeOf<UInt32Vector4>(this); }
    }
}
