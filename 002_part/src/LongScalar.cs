/*
 * Wraps a single long so it can be used through IArithmetic. The operators forward to named static
 * Add, Subtract, Multiply and Divide methods, and Min and Max are also provided. Implicit
 * conversions in both directions let plain long values mix freely with it. Equality, hashing and
 * formatting all depend only on the wrapped value.
 */
using System;

internal struct LongScalar : IArithmetic
{
	public long Value;

	public LongScalar(long value)
	{
		Value = value;
	}

	/// <summary>
	/// Overflow follows the build's checked setting: unchecked, long.MaxValue + 1 wraps to
	/// long.MinValue; checked, it throws OverflowException.
	/// </summary>
	public static LongScalar Add(LongScalar left, LongScalar right)
	{
		return new LongScalar(left.Value + right.Value);
	}

	public static LongScalar Add(LongScalar left, long right)
	{
		return new LongScalar(left.Value + right);
	}

	public static LongScalar Add(long left, LongScalar right)
	{
		return new LongScalar(left + right.Value);
	}

	public static LongScalar Subtract(LongScalar left, LongScalar right)
	{
		return new LongScalar(left.Value - right.Value);
	}

	public static LongScalar Subtract(LongScalar left, long right)
	{
		return new LongScalar(left.Value - right);
	}

	public static LongScalar Subtract(long left, LongScalar right)
	{
		return new LongScalar(left - right.Value);
	}

	public static LongScalar Multiply(LongScalar left, LongScalar right)
	{
		return new LongScalar(left.Value * right.Value);
	}

	public static LongScalar Multiply(LongScalar left, long right)
	{
		return new LongScalar(left.Value * right);
	}

	public static LongScalar Multiply(long left, LongScalar right)
	{
		return new LongScalar(left * right.Value);
	}

	/// <summary>
	/// Integer division truncates toward zero, so -7 / 2 gives -3; a zero divisor throws
	/// DivideByZeroException.
	/// </summary>
	public static LongScalar Divide(LongScalar left, LongScalar right)
	{
		return new LongScalar(left.Value / right.Value);
	}

	public static LongScalar Divide(LongScalar left, long right)
	{
		return new LongScalar(left.Value / right);
	}

	public static LongScalar Divide(long left, LongScalar right)
	{
		return new LongScalar(left / right.Value);
	}

	public static long ToLong(LongScalar value)
	{
		return value.Value;
	}

	public static LongScalar FromLong(long value)
	{
		return new LongScalar(value);
	}

	public static LongScalar operator +(LongScalar left, LongScalar right)
	{
		return Add(left, right);
	}

	public static LongScalar operator +(LongScalar left, long right)
	{
		return Add(left, right);
	}

	public static LongScalar operator +(long left, LongScalar right)
	{
		return Add(left, right);
	}

	public static LongScalar operator -(LongScalar left, LongScalar right)
	{
		return Subtract(left, right);
	}

	public static LongScalar operator -(LongScalar left, long right)
	{
		return Subtract(left, right);
	}

	public static LongScalar operator -(long left, LongScalar right)
	{
		return Subtract(left, right);
	}

	public static LongScalar operator *(LongScalar left, LongScalar right)
	{
		return Multiply(left, right);
	}

	public static LongScalar operator *(LongScalar left, long right)
	{
		return Multiply(left, right);
	}

	public static LongScalar operator *(long left, LongScalar right)
	{
		return Multiply(left, right);
	}

	public static LongScalar operator /(LongScalar left, LongScalar right)
	{
		return Divide(left, right);
	}

	public static LongScalar operator /(LongScalar left, long right)
	{
		return Divide(left, right);
	}

	public static LongScalar operator /(long left, LongScalar right)
	{
		return Divide(left, right);
	}

	public static bool operator ==(LongScalar left, LongScalar right)
	{
		return left.IsEqualTo(right);
	}

	public static bool operator !=(LongScalar left, LongScalar right)
	{
		return !(left == right);
	}

	/// <summary>
	/// Because both conversions are implicit, a LongScalar can be passed wherever a long is
	/// expected and the reverse, with nothing lost since both hold the same 64 bits.
	/// </summary>
	public static implicit operator long(LongScalar value)
	{
		return ToLong(value);
	}

	public static implicit operator LongScalar(long value)
	{
		return FromLong(value);
	}

	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (!(obj is LongScalar))
		{
			return false;
		}
		LongScalar other = (LongScalar)obj;
		// The mask with 1 reduces to a plain value comparison. A boxed value of any other type,
		// even a long with the same value, compares unequal.
		return (1 & ((Value == other.Value) ? 1 : 0)) != 0;
	}

	public bool IsEqualTo(LongScalar other)
	{
		return (1 & ((Value == other.Value) ? 1 : 0)) != 0;
	}

	public override int GetHashCode()
	{
		// Consistent with Equals, since equal values give equal long hash codes.
		return Value.GetHashCode();
	}

	public override string ToString()
	{
		// Formatted with the current culture, so the text can vary with the thread's culture
		// settings.
		return string.Format(System.Globalization.CultureInfo.CurrentCulture, StringTable.hif(751343003), Value);
	}

	public static LongScalar Min(LongScalar left, LongScalar right)
	{
		return new LongScalar(System.Math.Min(left.Value, right.Value));
	}

	public static LongScalar Max(LongScalar left, LongScalar right)
	{
		return new LongScalar(System.Math.Max(left.Value, right.Value));
	}

	/// <summary>
	/// Marshal.SizeOf reports the unmanaged size of the single long field, 8 bytes; the instance
	/// NativeSize property gives the same figure.
	/// </summary>
	public static uint SizeOfType()
	{
		return (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(LongScalar));
	}

	public uint NativeSize => (uint)System.Runtime.InteropServices.Marshal.SizeOf(this);
}
