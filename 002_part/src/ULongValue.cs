/*
 * Wraps a single ulong so it follows the same arithmetic pattern as the vector structs: named Add,
 * Subtract, Multiply and Divide methods with operator forwarders, value equality, Min/Max and a
 * marshaled size. Implicit conversions through ToUlong and FromUlong let it stand in for a raw
 * ulong in both directions.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper around a 64-bit unsigned integer.
/// </summary>
internal struct ULongValue : IArithmetic
{
    public ulong Value;

    public ULongValue(ulong value)
    {
        Value = value;
    }

    /// <summary>
    /// Unsigned addition wraps in an unchecked context, so ulong.MaxValue + 2 gives 1.
    /// </summary>
    public static ULongValue Add(ULongValue left, ULongValue right)
    {
        return new ULongValue(left.Value + right.Value);
    }

    public static ULongValue Add(ULongValue left, ulong right)
    {
        return new ULongValue(left.Value + right);
    }

    public static ULongValue Add(ulong left, ULongValue right)
    {
        return new ULongValue(left + right.Value);
    }

    /// <summary>
    /// Subtracting a larger value wraps instead of going negative: 3 - 5 gives 18446744073709551614
    /// in an unchecked context.
    /// </summary>
    public static ULongValue Subtract(ULongValue left, ULongValue right)
    {
        return new ULongValue(left.Value - right.Value);
    }

    public static ULongValue Subtract(ULongValue left, ulong right)
    {
        return new ULongValue(left.Value - right);
    }

    public static ULongValue Subtract(ulong left, ULongValue right)
    {
        return new ULongValue(left - right.Value);
    }

    /// <summary>
    /// Products beyond 64 bits keep only the low 64 bits in an unchecked context, so 2^32 * 2^32
    /// gives 0.
    /// </summary>
    public static ULongValue Multiply(ULongValue left, ULongValue right)
    {
        return new ULongValue(left.Value * right.Value);
    }

    public static ULongValue Multiply(ULongValue left, ulong right)
    {
        return new ULongValue(left.Value * right);
    }

    public static ULongValue Multiply(ulong left, ULongValue right)
    {
        return new ULongValue(left * right.Value);
    }

    /// <summary>
    /// Integer division truncates, so 7 / 2 is 3, and a zero divisor throws DivideByZeroException.
    /// </summary>
    public static ULongValue Divide(ULongValue left, ULongValue right)
    {
        return new ULongValue(left.Value / right.Value);
    }

    public static ULongValue Divide(ULongValue left, ulong right)
    {
        return new ULongValue(left.Value / right);
    }

    public static ULongValue Divide(ulong left, ULongValue right)
    {
        return new ULongValue(left / right.Value);
    }

    public static ulong ToUlong(ULongValue value)
    {
        return value.Value;
    }

    public static ULongValue FromUlong(ulong value)
    {
        return new ULongValue(value);
    }

    public static ULongValue operator +(ULongValue left, ULongValue right)
    {
        return Add(left, right);
    }

    public static ULongValue operator +(ULongValue left, ulong right)
    {
        return Add(left, right);
    }

    public static ULongValue operator +(ulong left, ULongValue right)
    {
        return Add(left, right);
    }

    public static ULongValue operator -(ULongValue left, ULongValue right)
    {
        return Subtract(left, right);
    }

    public static ULongValue operator -(ULongValue left, ulong right)
    {
        return Subtract(left, right);
    }

    public static ULongValue operator -(ulong left, ULongValue right)
    {
        return Subtract(left, right);
    }

    public static ULongValue operator *(ULongValue left, ULongValue right)
    {
        return Multiply(left, right);
    }

    public static ULongValue operator *(ULongValue left, ulong right)
    {
        return Multiply(left, right);
    }

    public static ULongValue operator *(ulong left, ULongValue right)
    {
        return Multiply(left, right);
    }

    public static ULongValue operator /(ULongValue left, ULongValue right)
    {
        return Divide(left, right);
    }

    public static ULongValue operator /(ULongValue left, ulong right)
    {
        return Divide(left, right);
    }

    public static ULongValue operator /(ulong left, ULongValue right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(ULongValue left, ULongValue right)
    {
        if (ReferenceEquals(left, right))
        {
            return true;
        }
        return left.ValueEquals(right);
    }

    public static bool operator !=(ULongValue left, ULongValue right)
    {
        return !(left == right);
    }

    /// <summary>
    /// With both implicit conversions defined, ULongValue and ulong can be assigned to each other
    /// without casts. Nothing is lost either way, since both sides hold the same 64-bit value.
    /// </summary>
    public static implicit operator ulong(ULongValue value)
    {
        return ToUlong(value);
    }

    public static implicit operator ULongValue(ulong value)
    {
        return FromUlong(value);
    }

    /// <summary>
    /// A boxed ulong is not a ULongValue, so Equals(5UL) returns false even when Value is 5; only a
    /// boxed ULongValue is compared.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is ULongValue))
        {
            return false;
        }
        ULongValue other = (ULongValue)obj;
        return Value == other.Value;
    }

    public bool ValueEquals(ULongValue other)
    {
        return Value == other.Value;
    }

    /// <summary>
    /// Uses ulong's own hash, which XORs the upper 32 bits into the lower 32, so 1 and 4294967296
    /// both hash to 1.
    /// </summary>
    public override int GetHashCode()
    {
        return Value.GetHashCode();
    }

    /// <summary>
    /// Value is placed into a format string taken from StringTable and formatted with the current
    /// culture.
    /// </summary>
    public override string ToString()
    {
        return string.Format(CultureInfo.CurrentCulture, StringTable.GetString(751343003), Value);
    }

    /// <summary>
    /// Min and Max compare as unsigned, so Max(0, ulong.MaxValue) is ulong.MaxValue.
    /// </summary>
    public static ULongValue Min(ULongValue left, ULongValue right)
    {
        return new ULongValue(Math.Min(left.Value, right.Value));
    }

    public static ULongValue Max(ULongValue left, ULongValue right)
    {
        return new ULongValue(Math.Max(left.Value, right.Value));
    }

    /// <summary>
    /// Marshaled size of the wrapper, 8 bytes for its single ulong field. InstanceSize boxes this
    /// value and returns the same size.
    /// </summary>
    public static uint TypeSize()
    {
        return (uint)Marshal.SizeOf(typeof(ULongValue));
    }

    public uint InstanceSize()
    {
        return (uint)Marshal.SizeOf<ULongValue>(this);
    }
}
