/*
 * Wraps a single byte in a value type that supports arithmetic, equality, formatting and size
 * queries. Each arithmetic operator forwards to the matching static method (Add, Subtract,
 * Multiply or Divide). That method works on the raw byte and wraps the result in a new ByteScalar,
 * so the operator and method forms give the same results. Implicit conversions in both directions
 * let a ByteScalar and a plain byte stand in for each other, and the mixed overloads accept a
 * plain byte on either side. As an IComponentCounted it reports one component and a byte component
 * code.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

internal struct ByteScalar : IArithmetic, IComponentCounted
{
    /// <summary>
    /// The only field, so it alone decides equality, hashing and the marshaled size.
    /// </summary>
    public byte Value;

    public ByteScalar(byte value)
    {
        Value = value;
    }

    /// <summary>
    /// Byte operands are promoted to int. The cast back to byte keeps only the low eight bits in
    /// the default unchecked context, so 200 + 100 = 300 becomes 44.
    /// </summary>
    public static ByteScalar Add(ByteScalar left, ByteScalar right)
    {
        return new ByteScalar((byte)(left.Value + right.Value));
    }

    public static ByteScalar Add(ByteScalar left, byte right)
    {
        return new ByteScalar((byte)(left.Value + right));
    }

    public static ByteScalar Add(byte left, ByteScalar right)
    {
        return new ByteScalar((byte)(left + right.Value));
    }

    /// <summary>
    /// Negative differences wrap the same way: 5 - 10 = -5 becomes 251.
    /// </summary>
    public static ByteScalar Subtract(ByteScalar left, ByteScalar right)
    {
        return new ByteScalar((byte)(left.Value - right.Value));
    }

    public static ByteScalar Subtract(ByteScalar left, byte right)
    {
        return new ByteScalar((byte)(left.Value - right));
    }

    public static ByteScalar Subtract(byte left, ByteScalar right)
    {
        return new ByteScalar((byte)(left - right.Value));
    }

    /// <summary>
    /// Products above 255 lose their high bits: 16 * 16 = 256 becomes 0.
    /// </summary>
    public static ByteScalar Multiply(ByteScalar left, ByteScalar right)
    {
        return new ByteScalar((byte)(left.Value * right.Value));
    }

    public static ByteScalar Multiply(ByteScalar left, byte right)
    {
        return new ByteScalar((byte)(left.Value * right));
    }

    public static ByteScalar Multiply(byte left, ByteScalar right)
    {
        return new ByteScalar((byte)(left * right.Value));
    }

    /// <summary>
    /// Integer division truncates, so 7 / 2 gives 3. A zero divisor throws DivideByZeroException
    /// rather than wrapping.
    /// </summary>
    public static ByteScalar Divide(ByteScalar left, ByteScalar right)
    {
        return new ByteScalar((byte)(left.Value / right.Value));
    }

    public static ByteScalar Divide(ByteScalar left, byte right)
    {
        return new ByteScalar((byte)(left.Value / right));
    }

    public static ByteScalar Divide(byte left, ByteScalar right)
    {
        return new ByteScalar((byte)(left / right.Value));
    }

    public static byte ToByte(ByteScalar value)
    {
        return value.Value;
    }

    public static ByteScalar FromByte(byte value)
    {
        return new ByteScalar(value);
    }

    public static ByteScalar operator +(ByteScalar left, ByteScalar right)
    {
        return Add(left, right);
    }

    public static ByteScalar operator +(ByteScalar left, byte right)
    {
        return Add(left, right);
    }

    public static ByteScalar operator +(byte left, ByteScalar right)
    {
        return Add(left, right);
    }

    public static ByteScalar operator -(ByteScalar left, ByteScalar right)
    {
        return Subtract(left, right);
    }

    public static ByteScalar operator -(ByteScalar left, byte right)
    {
        return Subtract(left, right);
    }

    public static ByteScalar operator -(byte left, ByteScalar right)
    {
        return Subtract(left, right);
    }

    public static ByteScalar operator *(ByteScalar left, ByteScalar right)
    {
        return Multiply(left, right);
    }

    public static ByteScalar operator *(ByteScalar left, byte right)
    {
        return Multiply(left, right);
    }

    public static ByteScalar operator *(byte left, ByteScalar right)
    {
        return Multiply(left, right);
    }

    public static ByteScalar operator /(ByteScalar left, ByteScalar right)
    {
        return Divide(left, right);
    }

    public static ByteScalar operator /(ByteScalar left, byte right)
    {
        return Divide(left, right);
    }

    public static ByteScalar operator /(byte left, ByteScalar right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(ByteScalar left, ByteScalar right)
    {
        return left.IsEqualTo(right);
    }

    public static bool operator !=(ByteScalar left, ByteScalar right)
    {
        return !(left == right);
    }

    /// <summary>
    /// Because these conversions are implicit, a ByteScalar can be passed wherever a byte is
    /// expected, and a byte can be assigned to a ByteScalar without a cast.
    /// </summary>
    public static implicit operator byte(ByteScalar value)
    {
        return ToByte(value);
    }

    public static implicit operator ByteScalar(byte value)
    {
        return FromByte(value);
    }

    /// <summary>
    /// Only a boxed ByteScalar can compare equal; a boxed plain byte returns false even when the
    /// numbers match.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is ByteScalar))
        {
            return false;
        }
        var other = (ByteScalar)obj;
        return Value == other.Value;
    }

    public bool IsEqualTo(ByteScalar other)
    {
        return Value == other.Value;
    }

    /// <summary>
    /// Hashing only Value keeps the hash consistent with Equals, so equal values give equal hashes.
    /// </summary>
    public override int GetHashCode()
    {
        return Value.GetHashCode();
    }

    public override string ToString()
    {
        // The format string is looked up in StringTable by numeric id and filled with Value as its
        // only argument, using the current culture.
        return string.Format(CultureInfo.CurrentCulture, StringTable.Get(751343003), Value);
    }

    public static ByteScalar Min(ByteScalar left, ByteScalar right)
    {
        return new ByteScalar(Math.Min(left.Value, right.Value));
    }

    public static ByteScalar Max(ByteScalar left, ByteScalar right)
    {
        return new ByteScalar(Math.Max(left.Value, right.Value));
    }

    /// <summary>
    /// A single byte counts as one component.
    /// </summary>
    public uint ComponentCount()
    {
        return 1u;
    }

    /// <summary>
    /// Returns a code for the component type rather than a count.
    /// </summary>
    public CodeValue GetCode()
    {
        return CodeValue.Byte;
    }

    /// <summary>
    /// Marshal.SizeOf gives the unmanaged size of the layout, which is 1 for this one-byte struct.
    /// </summary>
    public static uint GetSize()
    {
        return (uint)Marshal.SizeOf(typeof(ByteScalar));
    }

    public uint InstanceSize
    {
        // Boxes this instance to measure it; the result matches GetSize because the size depends
        // only on the type.
        get { return (uint)Marshal.SizeOf<ByteScalar>(this); }
    }
}
