using System;

/// <summary>
/// A signed 8-bit value under kind 17. Readers sign-extend it, so -1 stays -1.
/// </summary>
internal sealed class SByteValue : TypedValue
{
	private sbyte value;

	public SByteValue()
		: base(17)
	{
	}

	public sbyte Value()
	{
		return value;
	}

	public void SetValue(sbyte newValue)
	{
		value = newValue;
	}

	public override object GetValueObject()
	{
		return value;
	}

	/// <summary>
	/// Goes through Convert, which throws on values outside the sbyte range.
	/// </summary>
	public override void SetValueObject(object newValue)
	{
		SetValue(Convert.ToSByte(newValue));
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
		SByteValue copy = new SByteValue();
		copy.SetValue(value);
		copy.SetState(GetState());
		return copy;
	}
}
