/*
 * Four-float value type with component-wise arithmetic between two vectors, or between a vector
 * and a scalar on either side. The operators forward to the named static methods Add, Subtract,
 * Multiply and Divide. Equality and hashing combine all four components, and Min and Max work per
 * component. Through IComponentCounted the struct reports four components, a float component code
 * and its marshaled size.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// Four-component vector of single-precision floats.
/// </summary>
internal struct FloatVector4 : IArithmetic, IComponentCounted
{
    public float X;
    public float Y;
    public float Z;
    public float W;

    public FloatVector4(float x, float y, float z, float w)
    {
        X = x;
        Y = y;
        Z = z;
        W = w;
    }

    public FloatVector4(float value)
    {
        X = value;
        Y = value;
        Z = value;
        W = value;
    }

    /// <summary>
    /// Float arithmetic follows IEEE 754, so overflow yields infinity rather than wrapping:
    /// float.MaxValue + float.MaxValue gives positive infinity in that component.
    /// </summary>
    public static FloatVector4 Add(FloatVector4 left, FloatVector4 right)
    {
        return new FloatVector4(left.X + right.X, left.Y + right.Y, left.Z + right.Z, left.W + right.W);
    }

    public static FloatVector4 Add(FloatVector4 left, float right)
    {
        return new FloatVector4(left.X + right, left.Y + right, left.Z + right, left.W + right);
    }

    public static FloatVector4 Add(float left, FloatVector4 right)
    {
        return new FloatVector4(left + right.X, left + right.Y, left + right.Z, left + right.W);
    }

    public static FloatVector4 Subtract(FloatVector4 left, FloatVector4 right)
    {
        return new FloatVector4(left.X - right.X, left.Y - right.Y, left.Z - right.Z, left.W - right.W);
    }

    public static FloatVector4 Subtract(FloatVector4 left, float right)
    {
        return new FloatVector4(left.X - right, left.Y - right, left.Z - right, left.W - right);
    }

    /// <summary>
    /// The scalar is on the left here, so 10 - (1, 2, 3, 4) is (9, 8, 7, 6).
    /// </summary>
    public static FloatVector4 Subtract(float left, FloatVector4 right)
    {
        return new FloatVector4(left - right.X, left - right.Y, left - right.Z, left - right.W);
    }

    /// <summary>
    /// Multiply works per component and is not a dot product: (1, 2, 3, 4) * (2, 2, 2, 2) is (2, 4,
    /// 6, 8).
    /// </summary>
    public static FloatVector4 Multiply(FloatVector4 left, FloatVector4 right)
    {
        return new FloatVector4(left.X * right.X, left.Y * right.Y, left.Z * right.Z, left.W * right.W);
    }

    public static FloatVector4 Multiply(FloatVector4 left, float right)
    {
        return new FloatVector4(left.X * right, left.Y * right, left.Z * right, left.W * right);
    }

    public static FloatVector4 Multiply(float left, FloatVector4 right)
    {
        return new FloatVector4(left * right.X, left * right.Y, left * right.Z, left * right.W);
    }

    /// <summary>
    /// Dividing by a zero component does not throw: 1 / 0 gives positive infinity and 0 / 0 gives
    /// NaN.
    /// </summary>
    public static FloatVector4 Divide(FloatVector4 left, FloatVector4 right)
    {
        return new FloatVector4(left.X / right.X, left.Y / right.Y, left.Z / right.Z, left.W / right.W);
    }

    public static FloatVector4 Divide(FloatVector4 left, float right)
    {
        return new FloatVector4(left.X / right, left.Y / right, left.Z / right, left.W / right);
    }

    public static FloatVector4 Divide(float left, FloatVector4 right)
    {
        return new FloatVector4(left / right.X, left / right.Y, left / right.Z, left / right.W);
    }

    public static FloatVector4 operator +(FloatVector4 left, FloatVector4 right)
    {
        return Add(left, right);
    }

    public static FloatVector4 operator +(FloatVector4 left, float right)
    {
        return Add(left, right);
    }

    public static FloatVector4 operator +(float left, FloatVector4 right)
    {
        return Add(left, right);
    }

    public static FloatVector4 operator -(FloatVector4 left, FloatVector4 right)
    {
        return Subtract(left, right);
    }

    public static FloatVector4 operator -(FloatVector4 left, float right)
    {
        return Subtract(left, right);
    }

    public static FloatVector4 operator -(float left, FloatVector4 right)
    {
        return Subtract(left, right);
    }

    public static FloatVector4 operator *(FloatVector4 left, FloatVector4 right)
    {
        return Multiply(left, right);
    }

    public static FloatVector4 operator *(FloatVector4 left, float right)
    {
        return Multiply(left, right);
    }

    public static FloatVector4 operator *(float left, FloatVector4 right)
    {
        return Multiply(left, right);
    }

    public static FloatVector4 operator /(FloatVector4 left, FloatVector4 right)
    {
        return Divide(left, right);
    }

    public static FloatVector4 operator /(FloatVector4 left, float right)
    {
        return Divide(left, right);
    }

    public static FloatVector4 operator /(float left, FloatVector4 right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(FloatVector4 left, FloatVector4 right)
    {
        if (ReferenceEquals(left, right))
        {
            return true;
        }
        return left.ValueEquals(right);
    }

    public static bool operator !=(FloatVector4 left, FloatVector4 right)
    {
        return !(left == right);
    }

    /// <summary>
    /// Uses float ==, so a NaN component never equals anything and a vector holding NaN is unequal
    /// to itself, while 0 and -0 compare equal.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is FloatVector4))
        {
            return false;
        }
        FloatVector4 other = (FloatVector4)obj;
        return X == other.X & Y == other.Y & Z == other.Z & W == other.W;
    }

    public bool ValueEquals(FloatVector4 other)
    {
        return X == other.X & Y == other.Y & Z == other.Z & W == other.W;
    }

    /// <summary>
    /// XORs the four component hash codes. The combination ignores position, so vectors whose
    /// components are permutations of one another share a hash.
    /// </summary>
    public override int GetHashCode()
    {
        return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode() ^ W.GetHashCode();
    }

    /// <summary>
    /// Passes X, Y, Z and W to a format string from StringTable, formatted with the current
    /// culture, so decimal separators follow the thread's settings.
    /// </summary>
    public override string ToString()
    {
        return string.Format(CultureInfo.CurrentCulture, StringTable.GetString(751343097), X, Y, Z, W);
    }

    /// <summary>
    /// Math.Min and Math.Max on floats return NaN when either input is NaN, so a NaN component
    /// carries into the result.
    /// </summary>
    public static FloatVector4 Min(FloatVector4 left, FloatVector4 right)
    {
        return new FloatVector4(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y), Math.Min(left.Z, right.Z), Math.Min(left.W, right.W));
    }

    public static FloatVector4 Max(FloatVector4 left, FloatVector4 right)
    {
        return new FloatVector4(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y), Math.Max(left.Z, right.Z), Math.Max(left.W, right.W));
    }

    /// <summary>
    /// Always 4, one per field X, Y, Z and W.
    /// </summary>
    public uint GetComponentCount()
    {
        return 4u;
    }

    /// <summary>
    /// Returns the float component code; together with the count of 4 it describes four float
    /// components.
    /// </summary>
    public CodeValue GetCode()
    {
        return CodeValue.Float;
    }

    /// <summary>
    /// Marshaled size of the struct, 16 bytes for four sequential float fields. InstanceSize boxes
    /// the current value and gives the same number.
    /// </summary>
    public static uint TypeSize()
    {
        return (uint)Marshal.SizeOf(typeof(FloatVector4));
    }

    public uint InstanceSize()
    {
        return (uint)Marshal.SizeOf<FloatVector4>(this);
    }
}
