/*
 * Holds a three-component float vector with componentwise arithmetic, equality, dot and cross
 * products, length and normalization, componentwise min and max, and rotation about each axis. The
 * operators forward to the static Add, Subtract, Multiply and Divide methods. Each of these builds
 * a new vector from the three per-component results, and the scalar overloads apply one float to
 * every component. Length, Magnitude and Normalize build on Dot, and Normalize reuses the scalar
 * division operator. Normalize and the Rotate methods change the instance itself, while the other
 * methods return a new value.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

internal struct FloatVector3 : IArithmetic
{
    public float X;
    public float Y;
    public float Z;

    public FloatVector3(float x, float y, float z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    /// <summary>
    /// Fills all three components with one value, so new FloatVector3(0) gives the zero vector.
    /// </summary>
    public FloatVector3(float value)
    {
        X = value;
        Y = value;
        Z = value;
    }

    public static FloatVector3 Add(FloatVector3 left, FloatVector3 right)
    {
        return new FloatVector3(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
    }

    public static FloatVector3 Add(FloatVector3 left, float right)
    {
        return new FloatVector3(left.X + right, left.Y + right, left.Z + right);
    }

    public static FloatVector3 Add(float left, FloatVector3 right)
    {
        return new FloatVector3(left + right.X, left + right.Y, left + right.Z);
    }

    public static FloatVector3 Subtract(FloatVector3 left, FloatVector3 right)
    {
        return new FloatVector3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
    }

    public static FloatVector3 Subtract(FloatVector3 left, float right)
    {
        return new FloatVector3(left.X - right, left.Y - right, left.Z - right);
    }

    public static FloatVector3 Subtract(float left, FloatVector3 right)
    {
        return new FloatVector3(left - right.X, left - right.Y, left - right.Z);
    }

    /// <summary>
    /// Multiplying two vectors is componentwise, not a dot or cross product: (1,2,3) * (4,5,6)
    /// gives (4,10,18).
    /// </summary>
    public static FloatVector3 Multiply(FloatVector3 left, FloatVector3 right)
    {
        return new FloatVector3(left.X * right.X, left.Y * right.Y, left.Z * right.Z);
    }

    public static FloatVector3 Multiply(FloatVector3 left, float right)
    {
        return new FloatVector3(left.X * right, left.Y * right, left.Z * right);
    }

    public static FloatVector3 Multiply(float left, FloatVector3 right)
    {
        return new FloatVector3(left * right.X, left * right.Y, left * right.Z);
    }

    /// <summary>
    /// Float division by zero does not throw. A nonzero component divided by zero gives infinity,
    /// and zero divided by zero gives NaN.
    /// </summary>
    public static FloatVector3 Divide(FloatVector3 left, FloatVector3 right)
    {
        return new FloatVector3(left.X / right.X, left.Y / right.Y, left.Z / right.Z);
    }

    public static FloatVector3 Divide(FloatVector3 left, float right)
    {
        return new FloatVector3(left.X / right, left.Y / right, left.Z / right);
    }

    public static FloatVector3 Divide(float left, FloatVector3 right)
    {
        return new FloatVector3(left / right.X, left / right.Y, left / right.Z);
    }

    public static FloatVector3 operator +(FloatVector3 left, FloatVector3 right)
    {
        return Add(left, right);
    }

    public static FloatVector3 operator +(FloatVector3 left, float right)
    {
        return Add(left, right);
    }

    public static FloatVector3 operator +(float left, FloatVector3 right)
    {
        return Add(left, right);
    }

    public static FloatVector3 operator -(FloatVector3 left, FloatVector3 right)
    {
        return Subtract(left, right);
    }

    public static FloatVector3 operator -(FloatVector3 left, float right)
    {
        return Subtract(left, right);
    }

    public static FloatVector3 operator -(float left, FloatVector3 right)
    {
        return Subtract(left, right);
    }

    public static FloatVector3 operator *(FloatVector3 left, FloatVector3 right)
    {
        return Multiply(left, right);
    }

    public static FloatVector3 operator *(FloatVector3 left, float right)
    {
        return Multiply(left, right);
    }

    public static FloatVector3 operator *(float left, FloatVector3 right)
    {
        return Multiply(left, right);
    }

    public static FloatVector3 operator /(FloatVector3 left, FloatVector3 right)
    {
        return Divide(left, right);
    }

    public static FloatVector3 operator /(FloatVector3 left, float right)
    {
        return Divide(left, right);
    }

    public static FloatVector3 operator /(float left, FloatVector3 right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(FloatVector3 left, FloatVector3 right)
    {
        return left.IsEqualTo(right);
    }

    public static bool operator !=(FloatVector3 left, FloatVector3 right)
    {
        return !(left == right);
    }

    /// <summary>
    /// Components are compared with ==, so a vector holding NaN never equals itself, while 0 and -0
    /// compare equal.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is FloatVector3))
        {
            return false;
        }
        var other = (FloatVector3)obj;
        return X == other.X && Y == other.Y && Z == other.Z;
    }

    public bool IsEqualTo(FloatVector3 other)
    {
        return X == other.X && Y == other.Y && Z == other.Z;
    }

    /// <summary>
    /// XOR makes the hash ignore component order, so (1,2,3) and (3,2,1) hash alike; Equals still
    /// tells them apart.
    /// </summary>
    public override int GetHashCode()
    {
        return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
    }

    public override string ToString()
    {
        // Shares its format id with UInt16Vector3.ToString and fills it with X, Y and Z, using the
        // current culture.
        return string.Format(CultureInfo.CurrentCulture, StringTable.Get(751342991), X, Y, Z);
    }

    public static float Dot(FloatVector3 left, FloatVector3 right)
    {
        return left.X * right.X + left.Y * right.Y + left.Z * right.Z;
    }

    public float Dot(FloatVector3 other)
    {
        return X * other.X + Y * other.Y + Z * other.Z;
    }

    /// <summary>
    /// Right-handed cross product: Cross((1,0,0), (0,1,0)) gives (0,0,1), and swapping the
    /// arguments negates the result.
    /// </summary>
    public static FloatVector3 Cross(FloatVector3 left, FloatVector3 right)
    {
        return new FloatVector3(
            left.Y * right.Z - left.Z * right.Y,
            left.Z * right.X - left.X * right.Z,
            left.X * right.Y - left.Y * right.X);
    }

    public FloatVector3 Cross(FloatVector3 other)
    {
        return new FloatVector3(
            Y * other.Z - Z * other.Y,
            Z * other.X - X * other.Z,
            X * other.Y - Y * other.X);
    }

    /// <summary>
    /// The square root is taken in double and narrowed to float; Length computes the same value for
    /// the instance.
    /// </summary>
    public static float Magnitude(FloatVector3 vector)
    {
        return (float)Math.Sqrt(Dot(vector, vector));
    }

    public float Length()
    {
        return (float)Math.Sqrt(Dot(this, this));
    }

    /// <summary>
    /// Assigning to this replaces all three components. When called on a copy, such as a value read
    /// from a property, only the copy changes. A zero vector divides 0 by 0 and turns every
    /// component into NaN.
    /// </summary>
    public void Normalize()
    {
        this = this / Length();
    }

    /// <summary>
    /// The argument is passed by value, so the caller's vector is left unchanged. A zero vector
    /// yields NaN components, as in Normalize.
    /// </summary>
    public static FloatVector3 Normalized(FloatVector3 vector)
    {
        return vector / Magnitude(vector);
    }

    public static FloatVector3 Min(FloatVector3 left, FloatVector3 right)
    {
        return new FloatVector3(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y), Math.Min(left.Z, right.Z));
    }

    public static FloatVector3 Max(FloatVector3 left, FloatVector3 right)
    {
        return new FloatVector3(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y), Math.Max(left.Z, right.Z));
    }

    /// <summary>
    /// Rotates about the X axis by angle, in radians. Both new values are computed from the old Y
    /// and Z before either is stored, which is why temporaries are used. With angle pi/2, (0,1,0)
    /// becomes about (0,0,1).
    /// </summary>
    public void RotateX(double angle)
    {
        double y = Y * Math.Cos(angle) - Z * Math.Sin(angle);
        double z = Y * Math.Sin(angle) + Z * Math.Cos(angle);
        Z = (float)z;
        Y = (float)y;
    }

    /// <summary>
    /// Rotates about the Y axis. With angle pi/2, (1,0,0) becomes about (0,0,-1), since z = Z cos -
    /// X sin = -1.
    /// </summary>
    public void RotateY(double angle)
    {
        double z = Z * Math.Cos(angle) - X * Math.Sin(angle);
        double x = Z * Math.Sin(angle) + X * Math.Cos(angle);
        X = (float)x;
        Z = (float)z;
    }

    /// <summary>
    /// Rotates about the Z axis. With angle pi/2, (1,0,0) becomes about (0,1,0).
    /// </summary>
    public void RotateZ(double angle)
    {
        double x = X * Math.Cos(angle) - Y * Math.Sin(angle);
        double y = X * Math.Sin(angle) + Y * Math.Cos(angle);
        X = (float)x;
        Y = (float)y;
    }

    /// <summary>
    /// Three 4-byte floats give a marshaled size of 12.
    /// </summary>
    public static uint GetSize()
    {
        return (uint)Marshal.SizeOf(typeof(FloatVector3));
    }

    public uint InstanceSize
    {
        // Boxes this value to measure it and gives the same number as GetSize.
        get { return (uint)Marshal.SizeOf<FloatVector3>(this); }
    }
}
