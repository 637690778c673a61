/*
 * Groups three ints X, Y, Z and applies arithmetic component by component. Each operator forwards
 * to a named static method that returns a new vector. Scalar overloads broadcast one int to all
 * three components. Because the components are ints, division truncates toward zero and throws on
 * a zero divisor, and sums or products can wrap. Equality checks all three fields, the hash XORs
 * them, and Min and Max work per component.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal struct Int32Vector3 : IArithmetic
{
    public int X;

    public int Y;

    public int Z;
    public Int32Vector3(int _x, int _y, int _z)
    {
        this.X = _x;
        this.Y = _y;
        this.Z = _z;
    }

    /// <summary>
    /// Broadcast constructor: new Int32Vector3(4) gives (4, 4, 4).
    /// </summary>
    public Int32Vector3(int _xyz)
    {
        this.X = _xyz;
        this.Y = _xyz;
        this.Z = _xyz;
    }

    public static Int32Vector3 Add(Int32Vector3 left, Int32Vector3 right)
    {
        // In an unchecked context an overflowing component wraps without affecting the others; for
        // example, int.MaxValue + 1 becomes int.MinValue.
        return new Int32Vector3(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
    }

    public static Int32Vector3 Add(Int32Vector3 left, int right)
    {
        return new Int32Vector3(left.X + right, left.Y + right, left.Z + right);
    }

    public static Int32Vector3 Add(int left, Int32Vector3 right)
    {
        return new Int32Vector3(left + right.X, left + right.Y, left + right.Z);
    }

    public static Int32Vector3 Subtract(Int32Vector3 left, Int32Vector3 right)
    {
        return new Int32Vector3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
    }

    public static Int32Vector3 Subtract(Int32Vector3 left, int right)
    {
        return new Int32Vector3(left.X - right, left.Y - right, left.Z - right);
    }

    public static Int32Vector3 Subtract(int left, Int32Vector3 right)
    {
        return new Int32Vector3(left - right.X, left - right.Y, left - right.Z);
    }

    public static Int32Vector3 Multiply(Int32Vector3 left, Int32Vector3 right)
    {
        return new Int32Vector3(left.X * right.X, left.Y * right.Y, left.Z * right.Z);
    }

    public static Int32Vector3 Multiply(Int32Vector3 left, int right)
    {
        return new Int32Vector3(left.X * right, left.Y * right, left.Z * right);
    }

    public static Int32Vector3 Multiply(int left, Int32Vector3 right)
    {
        return new Int32Vector3(left * right.X, left * right.Y, left * right.Z);
    }

    public static Int32Vector3 Divide(Int32Vector3 left, Int32Vector3 right)
    {
        // Integer division truncates toward zero, so (7, -7, 9) / (2, 2, 4) gives (3, -3, 2). A
        // zero component in right throws DivideByZeroException, and int.MinValue / -1 throws
        // OverflowException.
        return new Int32Vector3(left.X / right.X, left.Y / right.Y, left.Z / right.Z);
    }

    public static Int32Vector3 Divide(Int32Vector3 left, int right)
    {
        return new Int32Vector3(left.X / right, left.Y / right, left.Z / right);
    }

    public static Int32Vector3 Divide(int left, Int32Vector3 right)
    {
        // Each component of right is a divisor here, so any zero component in right throws,
        // whatever left holds.
        return new Int32Vector3(left / right.X, left / right.Y, left / right.Z);
    }

    public static Int32Vector3 operator +(Int32Vector3 left, Int32Vector3 right)
    {
        return Add(left, right);
    }

    public static Int32Vector3 operator +(Int32Vector3 left, int right)
    {
        return Add(left, right);
    }

    public static Int32Vector3 operator +(int left, Int32Vector3 right)
    {
        return Add(left, right);
    }

    public static Int32Vector3 operator -(Int32Vector3 left, Int32Vector3 right)
    {
        return Subtract(left, right);
    }

    public static Int32Vector3 operator -(Int32Vector3 left, int right)
    {
        return Subtract(left, right);
    }

    public static Int32Vector3 operator -(int left, Int32Vector3 right)
    {
        return Subtract(left, right);
    }

    public static Int32Vector3 operator *(Int32Vector3 left, Int32Vector3 right)
    {
        return Multiply(left, right);
    }

    public static Int32Vector3 operator *(Int32Vector3 left, int right)
    {
        return Multiply(left, right);
    }

    public static Int32Vector3 operator *(int left, Int32Vector3 right)
    {
        return Multiply(left, right);
    }

    public static Int32Vector3 operator /(Int32Vector3 left, Int32Vector3 right)
    {
        return Divide(left, right);
    }

    public static Int32Vector3 operator /(Int32Vector3 left, int right)
    {
        return Divide(left, right);
    }

    public static Int32Vector3 operator /(int left, Int32Vector3 right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(Int32Vector3 left, Int32Vector3 right)
    {
        // The two operands are boxed separately, so the result comes from ValueEquals comparing X,
        // Y and Z.
        if ((object)left == (object)right)
        {
            return true;
        }
        return left.ValueEquals(right);
    }

    public static bool operator !=(Int32Vector3 left, Int32Vector3 right)
    {
        return !(left == right);
    }

    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is Int32Vector3))
        {
            return false;
        }
        Int32Vector3 other = (Int32Vector3)obj;
        return this.X == other.X & this.Y == other.Y & this.Z == other.Z;
    }

    public bool ValueEquals(Int32Vector3 other)
    {
        return this.X == other.X & this.Y == other.Y & this.Z == other.Z;
    }

    public override int GetHashCode()
    {
        // int.GetHashCode returns the value itself, so the hash is X ^ Y ^ Z. For (1, 2, 3) that
        // is 0, the same as for (0, 0, 0).
        return ((this.X.GetHashCode() ^ this.Y.GetHashCode()) ^ this.Z.GetHashCode());
    }

    public override string ToString()
    {
        // Formats the three components with the current culture through a format string from
        // StringTable.
        return string.Format(CultureInfo.CurrentCulture, StringTable.hif(751342991), this.X, this.Y, this.Z);
    }

    public static Int32Vector3 Min(Int32Vector3 left, Int32Vector3 right)
    {
        // Takes the minimum per component: Min((1, 5, -2), (3, 4, 0)) gives (1, 4, -2).
        return new Int32Vector3(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y), Math.Min(left.Z, right.Z));
    }

    public static Int32Vector3 Max(Int32Vector3 left, Int32Vector3 right)
    {
        return new Int32Vector3(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y), Math.Max(left.Z, right.Z));
    }

    public static uint GetSize()
    {
        // Three 4-byte ints give 12 bytes from Marshal.SizeOf.
        return (uint)Marshal.SizeOf(typeof(Int32Vector3));
    }

    [SpecialName]
    public uint InstanceSize()
    {
        // Boxes this value for Marshal.SizeOf; the result equals GetSize.
        return (uint)Marshal.SizeOf(this);
    }
}
