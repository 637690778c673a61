/*
 * Four small sequential-layout value types hold one to four integer components and share one set
 * of component-wise operations: Add, Subtract, Multiply and Divide in vector–vector, vector–scalar
 * and scalar–vector forms, with the arithmetic operators forwarding to these named methods.
 * Equality runs through IsEqualTo, which compares every field, and Equals(object) repeats the same
 * test after a type check. Min and Max choose per component, and TypeSize and InstanceSize report
 * the unmanaged size through Marshal.SizeOf. Three of the types also report a component count and
 * a CodeValue tag. The types share no state and need no call order.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Three 16-bit signed components laid out in X, Y, Z order, which Marshal.SizeOf measures as 6
/// bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct Short3Vector : IArithmetic
{
    /// <summary>
    /// The arithmetic methods only read these fields and build a new vector for each result.
    /// </summary>
    public short X, Y, Z;
    public Short3Vector(short x, short y, short z)
    {
        this.X = x;
        this.Y = y;
        this.Z = z;
    }
    /// <summary>
    /// Fills every component with the same value, e.g. new Short3Vector(4) gives (4, 4, 4).
    /// </summary>
    public Short3Vector(short value)
    {
        X = value;
        Y = value;
        Z = value;
    }
    public static Short3Vector Add(Short3Vector a, Short3Vector b)
    {
        // C# widens short operands to int, so the sum is exact before the cast truncates it to 16
        // bits; in the default unchecked context 30000 + 10000 = 40000 becomes -25536.
        return new Short3Vector((short)(a.X + b.X), (short)(a.Y + b.Y), (short)(a.Z + b.Z));
    }
    public static Short3Vector Add(Short3Vector a, short b)
    {
        return new Short3Vector((short)(a.X + b), (short)(a.Y + b), (short)(a.Z + b));
    }
    public static Short3Vector Add(short a, Short3Vector b)
    {
        return new Short3Vector((short)(a + b.X), (short)(a + b.Y), (short)(a + b.Z));
    }
    public static Short3Vector Subtract(Short3Vector a, Short3Vector b)
    {
        return new Short3Vector((short)(a.X - b.X), (short)(a.Y - b.Y), (short)(a.Z - b.Z));
    }
    public static Short3Vector Subtract(Short3Vector a, short b)
    {
        return new Short3Vector((short)(a.X - b), (short)(a.Y - b), (short)(a.Z - b));
    }
    /// <summary>
    /// Scalar-first forms put the scalar on the left of each operation, so 10 - (1, 2, 3) gives (9,
    /// 8, 7), not (-9, -8, -7).
    /// </summary>
    public static Short3Vector Subtract(short a, Short3Vector b)
    {
        return new Short3Vector((short)(a - b.X), (short)(a - b.Y), (short)(a - b.Z));
    }
    public static Short3Vector Multiply(Short3Vector a, Short3Vector b)
    {
        return new Short3Vector((short)(a.X * b.X), (short)(a.Y * b.Y), (short)(a.Z * b.Z));
    }
    public static Short3Vector Multiply(Short3Vector a, short b)
    {
        return new Short3Vector((short)(a.X * b), (short)(a.Y * b), (short)(a.Z * b));
    }
    public static Short3Vector Multiply(short a, Short3Vector b)
    {
        return new Short3Vector((short)(a * b.X), (short)(a * b.Y), (short)(a * b.Z));
    }
    /// <summary>
    /// Integer division truncates toward zero per component, e.g. (7, -7, 9) / (2, 2, 3) = (3, -3,
    /// 3); a zero divisor component throws DivideByZeroException. The int result of -32768 / -1 is
    /// 32768, which the cast wraps back to -32768.
    /// </summary>
    public static Short3Vector Divide(Short3Vector a, Short3Vector b)
    {
        return new Short3Vector((short)(a.X / b.X), (short)(a.Y / b.Y), (short)(a.Z / b.Z));
    }
    public static Short3Vector Divide(Short3Vector a, short b)
    {
        return new Short3Vector((short)(a.X / b), (short)(a.Y / b), (short)(a.Z / b));
    }
    /// <summary>
    /// The scalar is divided by each component: 12 / (2, 3, 4) = (6, 4, 3).
    /// </summary>
    public static Short3Vector Divide(short a, Short3Vector b)
    {
        return new Short3Vector((short)(a / b.X), (short)(a / b.Y), (short)(a / b.Z));
    }
    /// <summary>
    /// Each operator forwards to the named method with the same operands, so a change to Add,
    /// Subtract, Multiply or Divide changes the operators too.
    /// </summary>
    public static Short3Vector operator +(Short3Vector a, Short3Vector b)
    {
        return Add(a, b);
    }
    public static Short3Vector operator +(Short3Vector a, short b)
    {
        return Add(a, b);
    }
    public static Short3Vector operator +(short a, Short3Vector b)
    {
        return Add(a, b);
    }
    public static Short3Vector operator -(Short3Vector a, Short3Vector b)
    {
        return Subtract(a, b);
    }
    public static Short3Vector operator -(Short3Vector a, short b)
    {
        return Subtract(a, b);
    }
    public static Short3Vector operator -(short a, Short3Vector b)
    {
        return Subtract(a, b);
    }
    public static Short3Vector operator *(Short3Vector a, Short3Vector b)
    {
        return Multiply(a, b);
    }
    public static Short3Vector operator *(Short3Vector a, short b)
    {
        return Multiply(a, b);
    }
    public static Short3Vector operator *(short a, Short3Vector b)
    {
        return Multiply(a, b);
    }
    public static Short3Vector operator /(Short3Vector a, Short3Vector b)
    {
        return Divide(a, b);
    }
    public static Short3Vector operator /(Short3Vector a, short b)
    {
        return Divide(a, b);
    }
    public static Short3Vector operator /(short a, Short3Vector b)
    {
        return Divide(a, b);
    }
    public static bool operator ==(Short3Vector a, Short3Vector b)
    {
        if (ReferenceEquals(a, b))
        {
            return true;
        }
        // Field-by-field comparison through IsEqualTo settles equality, and operator != negates
        // this result.
        return a.IsEqualTo(b);
    }
    public static bool operator !=(Short3Vector a, Short3Vector b)
    {
        return !(a == b);
    }
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        else if (obj is Short3Vector)
        {
            Short3Vector other = (Short3Vector)obj;
            // The non-short-circuiting & of 0/1 flags evaluates every comparison and yields 1 only
            // when X, Y and Z all match.
            return (1 & (X == other.X ? 1 : 0) & (Y == other.Y ? 1 : 0) & (Z == other.Z ? 1 : 0)) != 0;
        }
        else
        {
            return false;
        }
    }
    public bool IsEqualTo(Short3Vector other)
    {
        return (1 & (X == other.X ? 1 : 0) & (Y == other.Y ? 1 : 0) & (Z == other.Z ? 1 : 0)) != 0;
    }
    /// <summary>
    /// XOR keeps equal vectors hashing alike but ignores order, so (1, 2, 3) and (2, 1, 3) share a
    /// hash and only Equals separates them.
    /// </summary>
    public override int GetHashCode()
    {
        return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
    }
    public override string ToString()
    {
        // Produces text such as (x: 1, y: -2, z: 3).
        return $"(x: {X}, y: {Y}, z: {Z})";
    }
    /// <summary>
    /// Picks per component, so Min((1, 5, 3), (4, 2, 3)) = (1, 2, 3) and Max of the same pair gives
    /// (4, 5, 3).
    /// </summary>
    public static Short3Vector Min(Short3Vector a, Short3Vector b)
    {
        return new Short3Vector(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z));
    }
    public static Short3Vector Max(Short3Vector a, Short3Vector b)
    {
        return new Short3Vector(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z));
    }
    public static uint TypeSize()
    {
        return (uint)Marshal.SizeOf(typeof(Short3Vector));
    }
    /// <summary>
    /// Boxes this instance for Marshal.SizeOf; the size depends only on the type, so it matches
    /// TypeSize.
    /// </summary>
    public uint InstanceSize()
    {
        return (uint)Marshal.SizeOf(this);
    }
}
/// <summary>
/// Wraps one ushort and converts implicitly both ways, so ushort values and UShortValue mix in
/// expressions.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct UShortValue : IArithmetic, IComponentCounted
{
    public ushort Value;
    public UShortValue(ushort value)
    {
        this.Value = value;
    }
    public static UShortValue Add(UShortValue a, UShortValue b)
    {
        return new UShortValue((ushort)(a.Value + b.Value));
    }
    public static UShortValue Add(UShortValue a, ushort b)
    {
        return new UShortValue((ushort)(a.Value + b));
    }
    public static UShortValue Add(ushort a, UShortValue b)
    {
        return new UShortValue((ushort)(a + b.Value));
    }
    /// <summary>
    /// ushort operands widen to int, so 3 - 5 is -2 before the cast turns it into 65534; likewise
    /// 300 * 300 = 90000 becomes 24464 and 60000 + 10000 becomes 4464.
    /// </summary>
    public static UShortValue Subtract(UShortValue a, UShortValue b)
    {
        return new UShortValue((ushort)(a.Value - b.Value));
    }
    public static UShortValue Subtract(UShortValue a, ushort b)
    {
        return new UShortValue((ushort)(a.Value - b));
    }
    public static UShortValue Subtract(ushort a, UShortValue b)
    {
        return new UShortValue((ushort)(a - b.Value));
    }
    public static UShortValue Multiply(UShortValue a, UShortValue b)
    {
        return new UShortValue((ushort)(a.Value * b.Value));
    }
    public static UShortValue Multiply(UShortValue a, ushort b)
    {
        return new UShortValue((ushort)(a.Value * b));
    }
    public static UShortValue Multiply(ushort a, UShortValue b)
    {
        return new UShortValue((ushort)(a * b.Value));
    }
    /// <summary>
    /// A zero divisor throws DivideByZeroException; otherwise the quotient is truncated, e.g. 7 / 2
    /// = 3.
    /// </summary>
    public static UShortValue Divide(UShortValue a, UShortValue b)
    {
        return new UShortValue((ushort)(a.Value / b.Value));
    }
    public static UShortValue Divide(UShortValue a, ushort b)
    {
        return new UShortValue((ushort)(a.Value / b));
    }
    public static UShortValue Divide(ushort a, UShortValue b)
    {
        return new UShortValue((ushort)(a / b.Value));
    }
    /// <summary>
    /// ToUShort and FromUShort back the two implicit conversions below.
    /// </summary>
    public static ushort ToUShort(UShortValue a)
    {
        return a.Value;
    }
    public static UShortValue FromUShort(ushort a)
    {
        return new UShortValue(a);
    }
    public static UShortValue operator +(UShortValue a, UShortValue b)
    {
        return Add(a, b);
    }
    public static UShortValue operator +(UShortValue a, ushort b)
    {
        return Add(a, b);
    }
    public static UShortValue operator +(ushort a, UShortValue b)
    {
        return Add(a, b);
    }
    public static UShortValue operator -(UShortValue a, UShortValue b)
    {
        return Subtract(a, b);
    }
    public static UShortValue operator -(UShortValue a, ushort b)
    {
        return Subtract(a, b);
    }
    public static UShortValue operator -(ushort a, UShortValue b)
    {
        return Subtract(a, b);
    }
    public static UShortValue operator *(UShortValue a, UShortValue b)
    {
        return Multiply(a, b);
    }
    public static UShortValue operator *(UShortValue a, ushort b)
    {
        return Multiply(a, b);
    }
    public static UShortValue operator *(ushort a, UShortValue b)
    {
        return Multiply(a, b);
    }
    public static UShortValue operator /(UShortValue a, UShortValue b)
    {
        return Divide(a, b);
    }
    public static UShortValue operator /(UShortValue a, ushort b)
    {
        return Divide(a, b);
    }
    public static UShortValue operator /(ushort a, UShortValue b)
    {
        return Divide(a, b);
    }
    public static bool operator ==(UShortValue a, UShortValue b)
    {
        if (ReferenceEquals(a, b))
        {
            return true;
        }
        return a.IsEqualTo(b);
    }
    public static bool operator !=(UShortValue a, UShortValue b)
    {
        return !(a == b);
    }
    public static implicit operator ushort(UShortValue a)
    {
        return ToUShort(a);
    }
    /// <summary>
    /// Lets a plain ushort be passed wherever a UShortValue is expected, through FromUShort.
    /// </summary>
    public static implicit operator UShortValue(ushort a)
    {
        return FromUShort(a);
    }
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        else if (obj is UShortValue)
        {
            UShortValue other = (UShortValue)obj;
            // The is test matches only a boxed UShortValue, so a boxed plain ushort of equal value
            // still returns false.
            return (1 & (Value == other.Value ? 1 : 0)) != 0;
        }
        else
        {
            return false;
        }
    }
    public bool IsEqualTo(UShortValue other)
    {
        return (1 & (Value == other.Value ? 1 : 0)) != 0;
    }
    public override int GetHashCode()
    {
        return Value.GetHashCode();
    }
    public override string ToString()
    {
        // Formats as, for example, (value: 7).
        return $"(value: {Value.ToString()})";
    }
    public static UShortValue Min(UShortValue a, UShortValue b)
    {
        return new UShortValue(Math.Min(a.Value, b.Value));
    }
    public static UShortValue Max(UShortValue a, UShortValue b)
    {
        return new UShortValue(Math.Max(a.Value, b.Value));
    }
    /// <summary>
    /// One component, matching the single Value field.
    /// </summary>
    public uint ComponentCount()
    {
        return (uint)1;
    }
    /// <summary>
    /// Tag for a single ushort; the other counted types here return their own CodeValue members.
    /// </summary>
    public CodeValue GetValueCode()
    {
        return CodeValue.UShort;
    }
    /// <summary>
    /// Two bytes for the lone ushort field.
    /// </summary>
    public static uint TypeSize()
    {
        return (uint)Marshal.SizeOf(typeof(UShortValue));
    }
    public uint InstanceSize()
    {
        return (uint)Marshal.SizeOf(this);
    }
}
/// <summary>
/// Two 32-bit unsigned components, 8 bytes under sequential layout.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct UInt2Vector : IArithmetic, IComponentCounted
{
    public uint X, Y;
    public UInt2Vector(uint x, uint y)
    {
        this.X = x;
        this.Y = y;
    }
    public UInt2Vector(uint value)
    {
        X = value;
        Y = value;
    }
    public static UInt2Vector Add(UInt2Vector a, UInt2Vector b)
    {
        return new UInt2Vector(a.X + b.X, a.Y + b.Y);
    }
    public static UInt2Vector Add(UInt2Vector a, uint b)
    {
        return new UInt2Vector(a.X + b, a.Y + b);
    }
    public static UInt2Vector Add(uint a, UInt2Vector b)
    {
        return new UInt2Vector(a + b.X, a + b.Y);
    }
    public static UInt2Vector Subtract(UInt2Vector a, UInt2Vector b)
    {
        // uint arithmetic stays in 32 bits with no widening step, and wraps modulo 2^32 in the
        // default unchecked context, so 3 - 5 gives 4294967294.
        return new UInt2Vector(a.X - b.X, a.Y - b.Y);
    }
    public static UInt2Vector Subtract(UInt2Vector a, uint b)
    {
        return new UInt2Vector(a.X - b, a.Y - b);
    }
    public static UInt2Vector Subtract(uint a, UInt2Vector b)
    {
        return new UInt2Vector(a - b.X, a - b.Y);
    }
    public static UInt2Vector Multiply(UInt2Vector a, UInt2Vector b)
    {
        return new UInt2Vector(a.X * b.X, a.Y * b.Y);
    }
    public static UInt2Vector Multiply(UInt2Vector a, uint b)
    {
        return new UInt2Vector(a.X * b, a.Y * b);
    }
    public static UInt2Vector Multiply(uint a, UInt2Vector b)
    {
        return new UInt2Vector(a * b.X, a * b.Y);
    }
    public static UInt2Vector Divide(UInt2Vector a, UInt2Vector b)
    {
        // Truncating unsigned division; a zero in either divisor component throws
        // DivideByZeroException.
        return new UInt2Vector(a.X / b.X, a.Y / b.Y);
    }
    public static UInt2Vector Divide(UInt2Vector a, uint b)
    {
        return new UInt2Vector(a.X / b, a.Y / b);
    }
    public static UInt2Vector Divide(uint a, UInt2Vector b)
    {
        return new UInt2Vector(a / b.X, a / b.Y);
    }
    public static UInt2Vector operator +(UInt2Vector a, UInt2Vector b)
    {
        return Add(a, b);
    }
    public static UInt2Vector operator +(UInt2Vector a, uint b)
    {
        return Add(a, b);
    }
    public static UInt2Vector operator +(uint a, UInt2Vector b)
    {
        return Add(a, b);
    }
    public static UInt2Vector operator -(UInt2Vector a, UInt2Vector b)
    {
        return Subtract(a, b);
    }
    public static UInt2Vector operator -(UInt2Vector a, uint b)
    {
        return Subtract(a, b);
    }
    public static UInt2Vector operator -(uint a, UInt2Vector b)
    {
        return Subtract(a, b);
    }
    public static UInt2Vector operator *(UInt2Vector a, UInt2Vector b)
    {
        return Multiply(a, b);
    }
    public static UInt2Vector operator *(UInt2Vector a, uint b)
    {
        return Multiply(a, b);
    }
    public static UInt2Vector operator *(uint a, UInt2Vector b)
    {
        return Multiply(a, b);
    }
    public static UInt2Vector operator /(UInt2Vector a, UInt2Vector b)
    {
        return Divide(a, b);
    }
    public static UInt2Vector operator /(UInt2Vector a, uint b)
    {
        return Divide(a, b);
    }
    public static UInt2Vector operator /(uint a, UInt2Vector b)
    {
        return Divide(a, b);
    }
    public static bool operator ==(UInt2Vector a, UInt2Vector b)
    {
        if (ReferenceEquals(a, b))
        {
            return true;
        }
        return a.IsEqualTo(b);
    }
    public static bool operator !=(UInt2Vector a, UInt2Vector b)
    {
        return !(a == b);
    }
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        else if (obj is UInt2Vector)
        {
            UInt2Vector other = (UInt2Vector)obj;
            // Both flags must be 1 for the result to be true, since 0 & anything is 0.
            return (1 & (X == other.X ? 1 : 0) & (Y == other.Y ? 1 : 0)) != 0;
        }
        else
        {
            return false;
        }
    }
    public bool IsEqualTo(UInt2Vector other)
    {
        return (1 & (X == other.X ? 1 : 0) & (Y == other.Y ? 1 : 0)) != 0;
    }
    public override int GetHashCode()
    {
        // Swapping X and Y leaves the hash unchanged, and any vector with X equal to Y, such as
        // (5, 5), hashes to 0.
        return X.GetHashCode() ^ Y.GetHashCode();
    }
    public override string ToString()
    {
        return $"(x: {X}, y: {Y})";
    }
    public static UInt2Vector Min(UInt2Vector a, UInt2Vector b)
    {
        return new UInt2Vector(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y));
    }
    public static UInt2Vector Max(UInt2Vector a, UInt2Vector b)
    {
        return new UInt2Vector(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
    }
    /// <summary>
    /// Reports two components, one per field.
    /// </summary>
    public uint ComponentCount()
    {
        return (uint)2;
    }
    public CodeValue GetValueCode()
    {
        return CodeValue.UInt2;
    }
    /// <summary>
    /// Measured from the sequential layout: 8 bytes for two uints.
    /// </summary>
    public static uint TypeSize()
    {
        return (uint)Marshal.SizeOf(typeof(UInt2Vector));
    }
    public uint InstanceSize()
    {
        return (uint)Marshal.SizeOf(this);
    }
}
/// <summary>
/// Four 32-bit signed components in X, Y, Z, W order, 16 bytes under sequential layout.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct Int4Vector : IArithmetic, IComponentCounted
{
    public int X, Y, Z, W;
    public Int4Vector(int x, int y, int z, int w)
    {
        this.X = x;
        this.Y = y;
        this.Z = z;
        this.W = w;
    }
    /// <summary>
    /// Broadcasts one value to all four components.
    /// </summary>
    public Int4Vector(int value)
    {
        X = value;
        Y = value;
        Z = value;
        W = value;
    }
    public static Int4Vector Add(Int4Vector a, Int4Vector b)
    {
        // int sums need no cast; in the default unchecked context int.MaxValue + 1 wraps to
        // int.MinValue instead of throwing.
        return new Int4Vector(a.X + b.X, a.Y + b.Y, a.Z + b.Z, a.W + b.W);
    }
    public static Int4Vector Add(Int4Vector a, int b)
    {
        return new Int4Vector(a.X + b, a.Y + b, a.Z + b, a.W + b);
    }
    public static Int4Vector Add(int a, Int4Vector b)
    {
        return new Int4Vector(a + b.X, a + b.Y, a + b.Z, a + b.W);
    }
    public static Int4Vector Subtract(Int4Vector a, Int4Vector b)
    {
        return new Int4Vector(a.X - b.X, a.Y - b.Y, a.Z - b.Z, a.W - b.W);
    }
    public static Int4Vector Subtract(Int4Vector a, int b)
    {
        return new Int4Vector(a.X - b, a.Y - b, a.Z - b, a.W - b);
    }
    public static Int4Vector Subtract(int a, Int4Vector b)
    {
        return new Int4Vector(a - b.X, a - b.Y, a - b.Z, a - b.W);
    }
    public static Int4Vector Multiply(Int4Vector a, Int4Vector b)
    {
        return new Int4Vector(a.X * b.X, a.Y * b.Y, a.Z * b.Z, a.W * b.W);
    }
    public static Int4Vector Multiply(Int4Vector a, int b)
    {
        return new Int4Vector(a.X * b, a.Y * b, a.Z * b, a.W * b);
    }
    public static Int4Vector Multiply(int a, Int4Vector b)
    {
        return new Int4Vector(a * b.X, a * b.Y, a * b.Z, a * b.W);
    }
    public static Int4Vector Divide(Int4Vector a, Int4Vector b)
    {
        // Truncates toward zero, e.g. (-9, 9, 8, 1) / (4, 4, -3, 1) = (-2, 2, -2, 1); any zero
        // divisor component throws DivideByZeroException.
        return new Int4Vector(a.X / b.X, a.Y / b.Y, a.Z / b.Z, a.W / b.W);
    }
    public static Int4Vector Divide(Int4Vector a, int b)
    {
        return new Int4Vector(a.X / b, a.Y / b, a.Z / b, a.W / b);
    }
    public static Int4Vector Divide(int a, Int4Vector b)
    {
        return new Int4Vector(a / b.X, a / b.Y, a / b.Z, a / b.W);
    }
    public static Int4Vector operator +(Int4Vector a, Int4Vector b)
    {
        return Add(a, b);
    }
    public static Int4Vector operator +(Int4Vector a, int b)
    {
        return Add(a, b);
    }
    public static Int4Vector operator +(int a, Int4Vector b)
    {
        return Add(a, b);
    }
    public static Int4Vector operator -(Int4Vector a, Int4Vector b)
    {
        return Subtract(a, b);
    }
    public static Int4Vector operator -(Int4Vector a, int b)
    {
        return Subtract(a, b);
    }
    public static Int4Vector operator -(int a, Int4Vector b)
    {
        return Subtract(a, b);
    }
    public static Int4Vector operator *(Int4Vector a, Int4Vector b)
    {
        return Multiply(a, b);
    }
    public static Int4Vector operator *(Int4Vector a, int b)
    {
        return Multiply(a, b);
    }
    public static Int4Vector operator *(int a, Int4Vector b)
    {
        return Multiply(a, b);
    }
    public static Int4Vector operator /(Int4Vector a, Int4Vector b)
    {
        return Divide(a, b);
    }
    public static Int4Vector operator /(Int4Vector a, int b)
    {
        return Divide(a, b);
    }
    public static Int4Vector operator /(int a, Int4Vector b)
    {
        return Divide(a, b);
    }
    public static bool operator ==(Int4Vector a, Int4Vector b)
    {
        if (ReferenceEquals(a, b))
        {
            return true;
        }
        return a.IsEqualTo(b);
    }
    public static bool operator !=(Int4Vector a, Int4Vector b)
    {
        return !(a == b);
    }
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        else if (obj is Int4Vector)
        {
            Int4Vector other = (Int4Vector)obj;
            // All four flags must be set; this is the same test as IsEqualTo, reached only after
            // the type check.
            return (1 & (X == other.X ? 1 : 0) & (Y == other.Y ? 1 : 0) & (Z == other.Z ? 1 : 0) & (W == other.W ? 1 : 0)) != 0;
        }
        else
        {
            return false;
        }
    }
    public bool IsEqualTo(Int4Vector other)
    {
        return (1 & (X == other.X ? 1 : 0) & (Y == other.Y ? 1 : 0) & (Z == other.Z ? 1 : 0) & (W == other.W ? 1 : 0)) != 0;
    }
    public override int GetHashCode()
    {
        // XOR of all four component hashes, so equal vectors hash alike.
        return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode() ^ W.GetHashCode();
    }
    public override string ToString()
    {
        return $"(x: {X}, y: {Y}, z: {Z}, w: {W})";
    }
    public static Int4Vector Min(Int4Vector a, Int4Vector b)
    {
        // The choice is made per component, so the result can mix fields from both inputs, e.g.
        // Min((1, 8, 3, 0), (2, 7, 4, -1)) = (1, 7, 3, -1).
        return new Int4Vector(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z), Math.Min(a.W, b.W));
    }
    public static Int4Vector Max(Int4Vector a, Int4Vector b)
    {
        return new Int4Vector(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z), Math.Max(a.W, b.W));
    }
    public uint ComponentCount()
    {
        // Four components, one per field.
        return (uint)4;
    }
    public CodeValue GetValueCode()
    {
        return CodeValue.Int4;
    }
    public static uint TypeSize()
    {
        // Measures the unmanaged layout: 16 bytes for four ints.
        return (uint)Marshal.SizeOf(typeof(Int4Vector));
    }
    public uint InstanceSize()
    {
        // Boxes the instance and returns the same value as TypeSize.
        return (uint)Marshal.SizeOf(this);
    }
}
