using System;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// Single float wrapper with implicit conversions both ways, so plain floats mix freely with it in
/// arithmetic.
/// </summary>
internal struct FloatScalar : IArithmetic, IComponentCounted
{
	public float Value;

	public FloatScalar(float value)
	{
		Value = value;
	}

	public static FloatScalar Add(FloatScalar left, FloatScalar right)
	{
		return new FloatScalar(left.Value + right.Value);
	}

	public static FloatScalar Add(FloatScalar left, float right)
	{
		return new FloatScalar(left.Value + right);
	}

	public static FloatScalar Add(float left, FloatScalar right)
	{
		return new FloatScalar(left + right.Value);
	}

	public static FloatScalar Subtract(FloatScalar left, FloatScalar right)
	{
		return new FloatScalar(left.Value - right.Value);
	}

	public static FloatScalar Subtract(FloatScalar left, float right)
	{
		return new FloatScalar(left.Value - right);
	}

	public static FloatScalar Subtract(float left, FloatScalar right)
	{
		return new FloatScalar(left - right.Value);
	}

	public static FloatScalar Multiply(FloatScalar left, FloatScalar right)
	{
		return new FloatScalar(left.Value * right.Value);
	}

	public static FloatScalar Multiply(FloatScalar left, float right)
	{
		return new FloatScalar(left.Value * right);
	}

	public static FloatScalar Multiply(float left, FloatScalar right)
	{
		return new FloatScalar(left * right.Value);
	}

	/// <summary>
	/// Float division, so a zero divisor gives infinity or NaN instead of throwing.
	/// </summary>
	public static FloatScalar Divide(FloatScalar left, FloatScalar right)
	{
		return new FloatScalar(left.Value / right.Value);
	}

	public static FloatScalar Divide(FloatScalar left, float right)
	{
		return new FloatScalar(left.Value / right);
	}

	public static FloatScalar Divide(float left, FloatScalar right)
	{
		return new FloatScalar(left / right.Value);
	}

	public static float ToFloat(FloatScalar value)
	{
		return value.Value;
	}

	public static FloatScalar FromFloat(float value)
	{
		return new FloatScalar(value);
	}

	public static FloatScalar operator +(FloatScalar left, FloatScalar right)
	{
		return Add(left, right);
	}

	public static FloatScalar operator +(FloatScalar left, float right)
	{
		return Add(left, right);
	}

	public static FloatScalar operator +(float left, FloatScalar right)
	{
		return Add(left, right);
	}

	public static FloatScalar operator -(FloatScalar left, FloatScalar right)
	{
		return Subtract(left, right);
	}

	public static FloatScalar operator -(FloatScalar left, float right)
	{
		return Subtract(left, right);
	}

	public static FloatScalar operator -(float left, FloatScalar right)
	{
		return Subtract(left, right);
	}

	public static FloatScalar operator *(FloatScalar left, FloatScalar right)
	{
		return Multiply(left, right);
	}

	public static FloatScalar operator *(FloatScalar left, float right)
	{
		return Multiply(left, right);
	}

	public static FloatScalar operator *(float left, FloatScalar right)
	{
		return Multiply(left, right);
	}

	public static FloatScalar operator /(FloatScalar left, FloatScalar right)
	{
		return Divide(left, right);
	}

	public static FloatScalar operator /(FloatScalar left, float right)
	{
		return Divide(left, right);
	}

	public static FloatScalar operator /(float left, FloatScalar right)
	{
		return Divide(left, right);
	}

	public static bool operator ==(FloatScalar left, FloatScalar right)
	{
		return left.ValueEquals(right);
	}

	public static bool operator !=(FloatScalar left, FloatScalar right)
	{
		return !(left == right);
	}

	/// <summary>
	/// Implicit in both directions; an overload taking float can also receive a FloatScalar and the
	/// other way round, so new overloads can make calls ambiguous.
	/// </summary>
	public static implicit operator float(FloatScalar value)
	{
		return ToFloat(value);
	}

	public static implicit operator FloatScalar(float value)
	{
		return FromFloat(value);
	}

	public override bool Equals(object obj)
	{
		if (obj == null)
			return false;
		if (!(obj is FloatScalar))
			return false;
		FloatScalar other = (FloatScalar)obj;
		// Float ==, so a NaN value is never equal to itself even though Equals is called on the
		// same instance.
		return Value == other.Value;
	}

	public bool ValueEquals(FloatScalar other)
	{
		return Value == other.Value;
	}

	public override int GetHashCode()
	{
		return Value.GetHashCode();
	}

	public override string ToString()
	{
		return string.Format(CultureInfo.CurrentCulture, StringTable.Get(751343003), Value);
	}

	/// <summary>
	/// Math.Min and Math.Max pass NaN through when either side is NaN.
	/// </summary>
	public static FloatScalar Min(FloatScalar left, FloatScalar right)
	{
		return new FloatScalar(Math.Min(left.Value, right.Value));
	}

	public static FloatScalar Max(FloatScalar left, FloatScalar right)
	{
		return new FloatScalar(Math.Max(left.Value, right.Value));
	}

	public uint GetComponentCount()
	{
		return 1u;
	}

	public CodeValue GetCodeValue()
	{
		return CodeValue.Float;
	}

	public static uint GetSize()
	{
		return (uint)Marshal.SizeOf(typeof(FloatScalar));
	}

	public uint NativeSize
	{
		get { return (uint)Marshal.SizeOf<FloatScalar>(this); }
	}
}
