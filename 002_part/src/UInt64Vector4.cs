/*
 * Holds four ulongs X, Y, Z, W and applies arithmetic component by component. Each operator
 * forwards to a named static method that builds a new vector. Scalar overloads broadcast one ulong
 * to all four components. With unsigned 64-bit arithmetic, subtraction below zero wraps to large
 * values and products past ulong.MaxValue keep the low 64 bits in an unchecked context. Division
 * truncates and throws on zero. Equality needs all four fields equal, the hash XORs the component
 * hashes, and Min and Max pick per component.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal struct UInt64Vector4 : IArithmetic
{
    public ulong X;
    public ulong Y;
    public ulong Z;

    public ulong W;
    public UInt64Vector4(ulong _x, ulong _y, ulong _z, ulong _w)
    {
        this.X = _x;
        this.Y = _y;
        this.Z = _z;
        this.W = _w;
    }

    /// <summary>
    /// Broadcast constructor: new UInt64Vector4(7) gives (7, 7, 7, 7).
    /// </summary>
    public UInt64Vector4(ulong _xyzw)
    {
        this.X = _xyzw;
        this.Y = _xyzw;
        this.Z = _xyzw;
        this.W = _xyzw;
    }

    public static UInt64Vector4 Add(UInt64Vector4 left, UInt64Vector4 right)
    {
        return new UInt64Vector4(left.X + right.X, left.Y + right.Y, left.Z + right.Z, left.W + right.W);
    }

    public static UInt64Vector4 Add(UInt64Vector4 left, ulong right)
    {
        return new UInt64Vector4(left.X + right, left.Y + right, left.Z + right, left.W + right);
    }

    public static UInt64Vector4 Add(ulong left, UInt64Vector4 right)
    {
        return new UInt64Vector4(left + right.X, left + right.Y, left + right.Z, left + right.W);
    }

    public static UInt64Vector4 Subtract(UInt64Vector4 left, UInt64Vector4 right)
    {
        // Wraps per component in an unchecked context: (1, 5, 0, 9) - (2, 5, 1, 0) gives
        // (ulong.MaxValue, 0, ulong.MaxValue, 9).
        return new UInt64Vector4(left.X - right.X, left.Y - right.Y, left.Z - right.Z, left.W - right.W);
    }

    public static UInt64Vector4 Subtract(UInt64Vector4 left, ulong right)
    {
        return new UInt64Vector4(left.X - right, left.Y - right, left.Z - right, left.W - right);
    }

    public static UInt64Vector4 Subtract(ulong left, UInt64Vector4 right)
    {
        // Operand order matters: Subtract(10, (1, 2, 3, 4)) gives (9, 8, 7, 6), while Subtract((1,
        // 2, 3, 4), 10) wraps each component.
        return new UInt64Vector4(left - right.X, left - right.Y, left - right.Z, left - right.W);
    }

    public static UInt64Vector4 Multiply(UInt64Vector4 left, UInt64Vector4 right)
    {
        return new UInt64Vector4(left.X * right.X, left.Y * right.Y, left.Z * right.Z, left.W * right.W);
    }

    public static UInt64Vector4 Multiply(UInt64Vector4 left, ulong right)
    {
        return new UInt64Vector4(left.X * right, left.Y * right, left.Z * right, left.W * right);
    }

    public static UInt64Vector4 Multiply(ulong left, UInt64Vector4 right)
    {
        return new UInt64Vector4(left * right.X, left * right.Y, left * right.Z, left * right.W);
    }

    public static UInt64Vector4 Divide(UInt64Vector4 left, UInt64Vector4 right)
    {
        // Divides per component with truncation: (9, 8, 7, 6) / (2, 3, 7, 4) gives (4, 2, 1, 1).
        // Any zero in right throws DivideByZeroException.
        return new UInt64Vector4(left.X / right.X, left.Y / right.Y, left.Z / right.Z, left.W / right.W);
    }

    public static UInt64Vector4 Divide(UInt64Vector4 left, ulong right)
    {
        return new UInt64Vector4(left.X / right, left.Y / right, left.Z / right, left.W / right);
    }

    public static UInt64Vector4 Divide(ulong left, UInt64Vector4 right)
    {
        return new UInt64Vector4(left / right.X, left / right.Y, left / right.Z, left / right.W);
    }

    public static UInt64Vector4 operator +(UInt64Vector4 left, UInt64Vector4 right)
    {
        return Add(left, right);
    }

    public static UInt64Vector4 operator +(UInt64Vector4 left, ulong right)
    {
        return Add(left, right);
    }

    public static UInt64Vector4 operator +(ulong left, UInt64Vector4 right)
    {
        return Add(left, right);
    }

    public static UInt64Vector4 operator -(UInt64Vector4 left, UInt64Vector4 right)
    {
        return Subtract(left, right);
    }

    public static UInt64Vector4 operator -(UInt64Vector4 left, ulong right)
    {
        return Subtract(left, right);
    }

    public static UInt64Vector4 operator -(ulong left, UInt64Vector4 right)
    {
        return Subtract(left, right);
    }

    public static UInt64Vector4 operator *(UInt64Vector4 left, UInt64Vector4 right)
    {
        return Multiply(left, right);
    }

    public static UInt64Vector4 operator *(UInt64Vector4 left, ulong right)
    {
        return Multiply(left, right);
    }

    public static UInt64Vector4 operator *(ulong left, UInt64Vector4 right)
    {
        return Multiply(left, right);
    }

    public static UInt64Vector4 operator /(UInt64Vector4 left, UInt64Vector4 right)
    {
        return Divide(left, right);
    }

    public static UInt64Vector4 operator /(UInt64Vector4 left, ulong right)
    {
        return Divide(left, right);
    }

    public static UInt64Vector4 operator /(ulong left, UInt64Vector4 right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(UInt64Vector4 left, UInt64Vector4 right)
    {
        // Each operand is boxed separately, which leaves the decision to ValueEquals; that needs
        // all four components equal.
        if ((object)left == (object)right)
        {
            return true;
        }
        return left.ValueEquals(right);
    }

    public static bool operator !=(UInt64Vector4 left, UInt64Vector4 right)
    {
        return !(left == right);
    }

    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is UInt64Vector4))
        {
            return false;
        }
        UInt64Vector4 other = (UInt64Vector4)obj;
        return this.X == other.X & this.Y == other.Y & this.Z == other.Z & this.W == other.W;
    }

    public bool ValueEquals(UInt64Vector4 other)
    {
        return this.X == other.X & this.Y == other.Y & this.Z == other.Z & this.W == other.W;
    }

    public override int GetHashCode()
    {
        // ulong.GetHashCode folds the high and low 32 bits together, and XOR across components
        // ignores their order, so (1, 2, 3, 4) and (4, 3, 2, 1) hash alike.
        return (((this.X.GetHashCode() ^ this.Y.GetHashCode()) ^ this.Z.GetHashCode()) ^ this.W.GetHashCode());
    }

    public override string ToString()
    {
        // Formats the four components with the current culture through a StringTable format
        // string, passed as an object array.
        return string.Format(CultureInfo.CurrentCulture, StringTable.hif(751343097), new object[] { this.X, this.Y, this.Z, this.W });
    }
    public static UInt64Vector4 Min(UInt64Vector4 left, UInt64Vector4 right)
    {
        // Takes the unsigned minimum per component: Min((1, 8, 5, 0), (2, 3, 5, 9)) gives (1, 3,
        // 5, 0).
        return new UInt64Vector4(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y), Math.Min(left.Z, right.Z), Math.Min(left.W, right.W));
    }

    public static UInt64Vector4 Max(UInt64Vector4 left, UInt64Vector4 right)
    {
        return new UInt64Vector4(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y), Math.Max(left.Z, right.Z), Math.Max(left.W, right.W));
    }

    public static uint GetSize()
    {
        // Four 8-byte ulongs give 32 bytes from Marshal.SizeOf.
        return (uint)Marshal.SizeOf(typeof(UInt64Vector4));
    }

    [SpecialName]
    public uint InstanceSize()
    {
        // Boxes this value for Marshal.SizeOf; the result equals GetSize.
        return (uint)Marshal.SizeOf(this);
    }
}
