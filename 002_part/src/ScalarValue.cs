/*
 * Wraps one float so it can take part in the shared arithmetic and component-count interfaces.
 * Each operator forwards to a named static method, and implicit conversions both ways let plain
 * floats mix in freely. All arithmetic and comparisons are ordinary float operations, so IEEE
 * rules for infinity, NaN and signed zero apply unchanged.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

internal struct ScalarValue : IArithmetic, IComponentCounted
{
	public float Value;

	public ScalarValue(float value)
	{
		Value = value;
	}

	/// <summary>
	/// Add, Subtract, Multiply and Divide each come in three forms, so either operand may be a bare
	/// float.
	/// </summary>
	public static ScalarValue Add(ScalarValue left, ScalarValue right)
	{
		return new ScalarValue(left.Value + right.Value);
	}

	public static ScalarValue Add(ScalarValue left, float right)
	{
		return new ScalarValue(left.Value + right);
	}

	public static ScalarValue Add(float left, ScalarValue right)
	{
		return new ScalarValue(left + right.Value);
	}

	public static ScalarValue Subtract(ScalarValue left, ScalarValue right)
	{
		return new ScalarValue(left.Value - right.Value);
	}

	public static ScalarValue Subtract(ScalarValue left, float right)
	{
		return new ScalarValue(left.Value - right);
	}

	public static ScalarValue Subtract(float left, ScalarValue right)
	{
		return new ScalarValue(left - right.Value);
	}

	public static ScalarValue Multiply(ScalarValue left, ScalarValue right)
	{
		return new ScalarValue(left.Value * right.Value);
	}

	public static ScalarValue Multiply(ScalarValue left, float right)
	{
		return new ScalarValue(left.Value * right);
	}

	public static ScalarValue Multiply(float left, ScalarValue right)
	{
		return new ScalarValue(left * right.Value);
	}

	/// <summary>
	/// Division by zero throws nothing: 1 / 0 gives positive infinity and 0 / 0 gives NaN.
	/// </summary>
	public static ScalarValue Divide(ScalarValue left, ScalarValue right)
	{
		return new ScalarValue(left.Value / right.Value);
	}

	public static ScalarValue Divide(ScalarValue left, float right)
	{
		return new ScalarValue(left.Value / right);
	}

	public static ScalarValue Divide(float left, ScalarValue right)
	{
		return new ScalarValue(left / right.Value);
	}

	public static float ToFloat(ScalarValue value)
	{
		return value.Value;
	}

	public static ScalarValue FromFloat(float value)
	{
		return new ScalarValue(value);
	}

	public static ScalarValue operator +(ScalarValue left, ScalarValue right)
	{
		return Add(left, right);
	}

	/// <summary>
	/// Because this exact float overload exists, s + 1f binds here directly rather than through the
	/// implicit conversion.
	/// </summary>
	public static ScalarValue operator +(ScalarValue left, float right)
	{
		return Add(left, right);
	}

	public static ScalarValue operator +(float left, ScalarValue right)
	{
		return Add(left, right);
	}

	public static ScalarValue operator -(ScalarValue left, ScalarValue right)
	{
		return Subtract(left, right);
	}

	public static ScalarValue operator -(ScalarValue left, float right)
	{
		return Subtract(left, right);
	}

	public static ScalarValue operator -(float left, ScalarValue right)
	{
		return Subtract(left, right);
	}

	public static ScalarValue operator *(ScalarValue left, ScalarValue right)
	{
		return Multiply(left, right);
	}

	public static ScalarValue operator *(ScalarValue left, float right)
	{
		return Multiply(left, right);
	}

	public static ScalarValue operator *(float left, ScalarValue right)
	{
		return Multiply(left, right);
	}

	public static ScalarValue operator /(ScalarValue left, ScalarValue right)
	{
		return Divide(left, right);
	}

	public static ScalarValue operator /(ScalarValue left, float right)
	{
		return Divide(left, right);
	}

	public static ScalarValue operator /(float left, ScalarValue right)
	{
		return Divide(left, right);
	}

	/// <summary>
	/// Exact float equality: NaN never equals itself, while 0 and -0 compare equal.
	/// </summary>
	public static bool operator ==(ScalarValue left, ScalarValue right)
	{
		return left.ValueEquals(right);
	}

	public static bool operator !=(ScalarValue left, ScalarValue right)
	{
		return !(left == right);
	}

	public static implicit operator float(ScalarValue value)
	{
		return ToFloat(value);
	}

	public static implicit operator ScalarValue(float value)
	{
		return FromFloat(value);
	}

	/// <summary>
	/// Accepts only a boxed ScalarValue; a boxed float or a Vector2D holding the same value returns
	/// false.
	/// </summary>
	public override bool Equals(object obj)
	{
		if (obj == null)
			return false;
		if (!(obj is ScalarValue))
			return false;
		ScalarValue other = (ScalarValue)obj;
		return Value == other.Value;
	}

	public bool ValueEquals(ScalarValue other)
	{
		return Value == other.Value;
	}

	public override int GetHashCode()
	{
		return Value.GetHashCode();
	}

	/// <summary>
	/// The format string comes from StringTable and is applied with the current culture, so the
	/// decimal separator follows the thread's culture.
	/// </summary>
	public override string ToString()
	{
		return string.Format(CultureInfo.CurrentCulture, StringTable.Get(751343003), Value);
	}

	/// <summary>
	/// Math.Min and Math.Max return NaN when either input is NaN.
	/// </summary>
	public static ScalarValue Min(ScalarValue left, ScalarValue right)
	{
		return new ScalarValue(Math.Min(left.Value, right.Value));
	}

	public static ScalarValue Max(ScalarValue left, ScalarValue right)
	{
		return new ScalarValue(Math.Max(left.Value, right.Value));
	}

	/// <summary>
	/// One float component, reported as CodeValue.Float, the same code Vector2D uses.
	/// </summary>
	public uint GetComponentCount()
	{
		return 1u;
	}

	public CodeValue GetCodeValue()
	{
		return CodeValue.Float;
	}

	/// <summary>
	/// Unmanaged size of the single float field, 4 bytes; NativeSize measures the same size through
	/// the instance.
	/// </summary>
	public static uint GetSize()
	{
		return (uint)Marshal.SizeOf(typeof(ScalarValue));
	}

	public uint NativeSize
	{
		get { return (uint)Marshal.SizeOf<ScalarValue>(this); }
	}
}
