/*
 * Holds three unsigned 16-bit components with componentwise arithmetic, equality, hashing,
 * formatting, min and max, and size queries. Each operator forwards to the static method for the
 * same operation, which computes every component separately and returns a new vector. The scalar
 * overloads apply one ushort to all three components. C# does ushort arithmetic in int, so every
 * method casts each result back to ushort, which keeps only the low 16 bits in the default
 * unchecked context.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

internal struct UInt16Vector3 : IArithmetic
{
    public ushort X;
    public ushort Y;
    public ushort Z;

    public UInt16Vector3(ushort x, ushort y, ushort z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public UInt16Vector3(ushort value)
    {
        X = value;
        Y = value;
        Z = value;
    }

    /// <summary>
    /// Overflow wraps: 65535 + 1 gives 0 in that component.
    /// </summary>
    public static UInt16Vector3 Add(UInt16Vector3 left, UInt16Vector3 right)
    {
        return new UInt16Vector3((ushort)(left.X + right.X), (ushort)(left.Y + right.Y), (ushort)(left.Z + right.Z));
    }

    public static UInt16Vector3 Add(UInt16Vector3 left, ushort right)
    {
        return new UInt16Vector3((ushort)(left.X + right), (ushort)(left.Y + right), (ushort)(left.Z + right));
    }

    public static UInt16Vector3 Add(ushort left, UInt16Vector3 right)
    {
        return new UInt16Vector3((ushort)(left + right.X), (ushort)(left + right.Y), (ushort)(left + right.Z));
    }

    /// <summary>
    /// A negative difference wraps too: 3 - 5 gives 65534.
    /// </summary>
    public static UInt16Vector3 Subtract(UInt16Vector3 left, UInt16Vector3 right)
    {
        return new UInt16Vector3((ushort)(left.X - right.X), (ushort)(left.Y - right.Y), (ushort)(left.Z - right.Z));
    }

    public static UInt16Vector3 Subtract(UInt16Vector3 left, ushort right)
    {
        return new UInt16Vector3((ushort)(left.X - right), (ushort)(left.Y - right), (ushort)(left.Z - right));
    }

    public static UInt16Vector3 Subtract(ushort left, UInt16Vector3 right)
    {
        return new UInt16Vector3((ushort)(left - right.X), (ushort)(left - right.Y), (ushort)(left - right.Z));
    }

    /// <summary>
    /// Products keep only the low 16 bits: 300 * 300 = 90000 becomes 24464.
    /// </summary>
    public static UInt16Vector3 Multiply(UInt16Vector3 left, UInt16Vector3 right)
    {
        return new UInt16Vector3((ushort)(left.X * right.X), (ushort)(left.Y * right.Y), (ushort)(left.Z * right.Z));
    }

    public static UInt16Vector3 Multiply(UInt16Vector3 left, ushort right)
    {
        return new UInt16Vector3((ushort)(left.X * right), (ushort)(left.Y * right), (ushort)(left.Z * right));
    }

    public static UInt16Vector3 Multiply(ushort left, UInt16Vector3 right)
    {
        return new UInt16Vector3((ushort)(left * right.X), (ushort)(left * right.Y), (ushort)(left * right.Z));
    }

    /// <summary>
    /// Division truncates, so 7 / 2 gives 3. A zero component in the divisor throws
    /// DivideByZeroException.
    /// </summary>
    public static UInt16Vector3 Divide(UInt16Vector3 left, UInt16Vector3 right)
    {
        return new UInt16Vector3((ushort)(left.X / right.X), (ushort)(left.Y / right.Y), (ushort)(left.Z / right.Z));
    }

    public static UInt16Vector3 Divide(UInt16Vector3 left, ushort right)
    {
        return new UInt16Vector3((ushort)(left.X / right), (ushort)(left.Y / right), (ushort)(left.Z / right));
    }

    public static UInt16Vector3 Divide(ushort left, UInt16Vector3 right)
    {
        return new UInt16Vector3((ushort)(left / right.X), (ushort)(left / right.Y), (ushort)(left / right.Z));
    }

    public static UInt16Vector3 operator +(UInt16Vector3 left, UInt16Vector3 right)
    {
        return Add(left, right);
    }

    public static UInt16Vector3 operator +(UInt16Vector3 left, ushort right)
    {
        return Add(left, right);
    }

    public static UInt16Vector3 operator +(ushort left, UInt16Vector3 right)
    {
        return Add(left, right);
    }

    public static UInt16Vector3 operator -(UInt16Vector3 left, UInt16Vector3 right)
    {
        return Subtract(left, right);
    }

    public static UInt16Vector3 operator -(UInt16Vector3 left, ushort right)
    {
        return Subtract(left, right);
    }

    public static UInt16Vector3 operator -(ushort left, UInt16Vector3 right)
    {
        return Subtract(left, right);
    }

    public static UInt16Vector3 operator *(UInt16Vector3 left, UInt16Vector3 right)
    {
        return Multiply(left, right);
    }

    public static UInt16Vector3 operator *(UInt16Vector3 left, ushort right)
    {
        return Multiply(left, right);
    }

    public static UInt16Vector3 operator *(ushort left, UInt16Vector3 right)
    {
        return Multiply(left, right);
    }

    public static UInt16Vector3 operator /(UInt16Vector3 left, UInt16Vector3 right)
    {
        return Divide(left, right);
    }

    public static UInt16Vector3 operator /(UInt16Vector3 left, ushort right)
    {
        return Divide(left, right);
    }

    public static UInt16Vector3 operator /(ushort left, UInt16Vector3 right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(UInt16Vector3 left, UInt16Vector3 right)
    {
        return left.IsEqualTo(right);
    }

    public static bool operator !=(UInt16Vector3 left, UInt16Vector3 right)
    {
        return !(left == right);
    }

    /// <summary>
    /// A boxed value of any other type, including a boxed ushort, never compares equal.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is UInt16Vector3))
        {
            return false;
        }
        var other = (UInt16Vector3)obj;
        return X == other.X && Y == other.Y && Z == other.Z;
    }

    public bool IsEqualTo(UInt16Vector3 other)
    {
        return X == other.X && Y == other.Y && Z == other.Z;
    }

    /// <summary>
    /// XOR lets permuted vectors such as (1,2,3) and (3,2,1) share a hash; Equals still tells them
    /// apart.
    /// </summary>
    public override int GetHashCode()
    {
        return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
    }

    public override string ToString()
    {
        // Uses the same format id as FloatVector3.ToString and fills it with X, Y and Z, using the
        // current culture.
        return string.Format(CultureInfo.CurrentCulture, StringTable.Get(751342991), X, Y, Z);
    }

    public static UInt16Vector3 Min(UInt16Vector3 left, UInt16Vector3 right)
    {
        // Math.Min has a ushort overload, so no cast is needed; each component is chosen
        // independently.
        return new UInt16Vector3(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y), Math.Min(left.Z, right.Z));
    }

    public static UInt16Vector3 Max(UInt16Vector3 left, UInt16Vector3 right)
    {
        return new UInt16Vector3(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y), Math.Max(left.Z, right.Z));
    }

    public static uint GetSize()
    {
        // Three 2-byte fields give a marshaled size of 6.
        return (uint)Marshal.SizeOf(typeof(UInt16Vector3));
    }

    public uint InstanceSize
    {
        // Boxes this value to measure it; the result equals GetSize.
        get { return (uint)Marshal.SizeOf<UInt16Vector3>(this); }
    }
}
