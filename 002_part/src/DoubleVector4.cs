/*
 * Holds four doubles X, Y, Z, W and applies every arithmetic operation component by component,
 * returning a new vector. Each operator delegates to a named static method. The scalar overloads
 * apply the same double to all four components, so v * 2.0 doubles each field. Equality compares
 * all four components exactly and the hash combines their hashes with XOR. Min and Max pick the
 * smaller or larger value per component.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal struct DoubleVector4 : IArithmetic
{
    public double X;

    public double Y;

    public double Z;

    public double W;
    public DoubleVector4(double _x, double _y, double _z, double _w)
    {
        this.X = _x;
        this.Y = _y;
        this.Z = _z;
        this.W = _w;
    }

    /// <summary>
    /// Broadcast constructor: new DoubleVector4(1.5) gives (1.5, 1.5, 1.5, 1.5), the same vector
    /// the scalar overloads apply implicitly.
    /// </summary>
    public DoubleVector4(double _xyzw)
    {
        this.X = _xyzw;
        this.Y = _xyzw;
        this.Z = _xyzw;
        this.W = _xyzw;
    }

    public static DoubleVector4 Add(DoubleVector4 left, DoubleVector4 right)
    {
        return new DoubleVector4(left.X + right.X, left.Y + right.Y, left.Z + right.Z, left.W + right.W);
    }

    public static DoubleVector4 Add(DoubleVector4 left, double right)
    {
        return new DoubleVector4(left.X + right, left.Y + right, left.Z + right, left.W + right);
    }

    public static DoubleVector4 Add(double left, DoubleVector4 right)
    {
        return new DoubleVector4(left + right.X, left + right.Y, left + right.Z, left + right.W);
    }

    public static DoubleVector4 Subtract(DoubleVector4 left, DoubleVector4 right)
    {
        return new DoubleVector4(left.X - right.X, left.Y - right.Y, left.Z - right.Z, left.W - right.W);
    }

    public static DoubleVector4 Subtract(DoubleVector4 left, double right)
    {
        return new DoubleVector4(left.X - right, left.Y - right, left.Z - right, left.W - right);
    }

    public static DoubleVector4 Subtract(double left, DoubleVector4 right)
    {
        // Operand order matters: Subtract(10.0, (1, 2, 3, 4)) gives (9, 8, 7, 6), which is the
        // negation of Subtract((1, 2, 3, 4), 10.0).
        return new DoubleVector4(left - right.X, left - right.Y, left - right.Z, left - right.W);
    }

    public static DoubleVector4 Multiply(DoubleVector4 left, DoubleVector4 right)
    {
        return new DoubleVector4(left.X * right.X, left.Y * right.Y, left.Z * right.Z, left.W * right.W);
    }

    public static DoubleVector4 Multiply(DoubleVector4 left, double right)
    {
        return new DoubleVector4(left.X * right, left.Y * right, left.Z * right, left.W * right);
    }

    public static DoubleVector4 Multiply(double left, DoubleVector4 right)
    {
        return new DoubleVector4(left * right.X, left * right.Y, left * right.Z, left * right.W);
    }

    public static DoubleVector4 Divide(DoubleVector4 left, DoubleVector4 right)
    {
        // Each component divides independently under IEEE rules. A zero in right gives infinity or
        // NaN in that component only, with no exception.
        return new DoubleVector4(left.X / right.X, left.Y / right.Y, left.Z / right.Z, left.W / right.W);
    }

    public static DoubleVector4 Divide(DoubleVector4 left, double right)
    {
        return new DoubleVector4(left.X / right, left.Y / right, left.Z / right, left.W / right);
    }

    public static DoubleVector4 Divide(double left, DoubleVector4 right)
    {
        return new DoubleVector4(left / right.X, left / right.Y, left / right.Z, left / right.W);
    }

    public static DoubleVector4 operator +(DoubleVector4 left, DoubleVector4 right)
    {
        return Add(left, right);
    }

    public static DoubleVector4 operator +(DoubleVector4 left, double right)
    {
        return Add(left, right);
    }

    public static DoubleVector4 operator +(double left, DoubleVector4 right)
    {
        return Add(left, right);
    }

    public static DoubleVector4 operator -(DoubleVector4 left, DoubleVector4 right)
    {
        return Subtract(left, right);
    }

    public static DoubleVector4 operator -(DoubleVector4 left, double right)
    {
        return Subtract(left, right);
    }

    public static DoubleVector4 operator -(double left, DoubleVector4 right)
    {
        return Subtract(left, right);
    }

    public static DoubleVector4 operator *(DoubleVector4 left, DoubleVector4 right)
    {
        return Multiply(left, right);
    }

    public static DoubleVector4 operator *(DoubleVector4 left, double right)
    {
        return Multiply(left, right);
    }

    public static DoubleVector4 operator *(double left, DoubleVector4 right)
    {
        return Multiply(left, right);
    }

    public static DoubleVector4 operator /(DoubleVector4 left, DoubleVector4 right)
    {
        return Divide(left, right);
    }

    public static DoubleVector4 operator /(DoubleVector4 left, double right)
    {
        return Divide(left, right);
    }

    public static DoubleVector4 operator /(double left, DoubleVector4 right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(DoubleVector4 left, DoubleVector4 right)
    {
        // Boxing makes two separate objects, so ValueEquals decides the outcome. Any NaN component
        // makes the vectors unequal, even to themselves.
        if ((object)left == (object)right)
        {
            return true;
        }
        return left.ValueEquals(right);
    }

    public static bool operator !=(DoubleVector4 left, DoubleVector4 right)
    {
        return !(left == right);
    }

    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is DoubleVector4))
        {
            return false;
        }
        DoubleVector4 other = (DoubleVector4)obj;
        // The & operator runs all four comparisons; the outcome matches a short-circuit test and
        // agrees with ValueEquals for the same operands.
        return this.X == other.X & this.Y == other.Y & this.Z == other.Z & this.W == other.W;
    }

    public bool ValueEquals(DoubleVector4 other)
    {
        return this.X == other.X & this.Y == other.Y & this.Z == other.Z & this.W == other.W;
    }

    public override int GetHashCode()
    {
        // XOR of the component hashes ignores their order, so (1, 2, 3, 4) and (4, 3, 2, 1) hash
        // alike. This only affects how entries spread across hash buckets.
        return (((this.X.GetHashCode() ^ this.Y.GetHashCode()) ^ this.Z.GetHashCode()) ^ this.W.GetHashCode());
    }

    public override string ToString()
    {
        // Passes the four components as an object array to a format string from StringTable, using
        // the current culture.
        return string.Format(CultureInfo.CurrentCulture, StringTable.hif(751343097), new object[] { this.X, this.Y, this.Z, this.W });
    }

    public static DoubleVector4 Min(DoubleVector4 left, DoubleVector4 right)
    {
        // Takes Math.Min per component: Min((1, 5, 2, 8), (3, 4, 2, 9)) gives (1, 4, 2, 8). A NaN
        // in either input gives NaN in that component.
        return new DoubleVector4(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y), Math.Min(left.Z, right.Z), Math.Min(left.W, right.W));
    }

    public static DoubleVector4 Max(DoubleVector4 left, DoubleVector4 right)
    {
        return new DoubleVector4(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y), Math.Max(left.Z, right.Z), Math.Max(left.W, right.W));
    }

    public static uint GetSize()
    {
        // Four doubles in sequential layout give 32 bytes from Marshal.SizeOf.
        return (uint)Marshal.SizeOf(typeof(DoubleVector4));
    }

    [SpecialName]
    public uint InstanceSize()
    {
        // Boxes this value and returns the same size as GetSize.
        return (uint)Marshal.SizeOf(this);
    }
}
