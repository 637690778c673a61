using System;

/// <summary>
/// A signed 64-bit value under kind 1. The copy switches convert it to nint with no
/// widening step and to nuint through ulong, as they do for 64-bit sources.
/// </summary>
internal sealed class BoolValue : TypedValue
{
	private long value;

	public BoolValue()
		: base(1)
	{
	}

	public long GetValue()
	{
		return value;
	}

	public void SetValue(long newValue)
	{
		value = newValue;
	}

	public override object GetValueObject()
	{
		return value;
	}

	/// <summary>
	/// Goes through Convert, which throws on values outside the long range.
	/// </summary>
	public override void SetValueObject(object newValue)
	{
		SetValue(Convert.ToInt64(newValue));
	}

	/// <summary>
	/// The extra state is copied first, then the source's value as an object, so it changes even
	/// when the conversion throws.
	/// </summary>
	public override TypedValue CopyFrom(TypedValue source)
	{
		SetState(source.GetState());
		SetValueObject(source.GetValueObject());
		return this;
	}

	public override TypedValue __n6facab01f64abfff1edb16f7()
	{
		BoolValue copy = new BoolValue();
		copy.SetValue(value);
		copy.SetState(GetState());
		return copy;
	}
}
