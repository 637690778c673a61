using System;

/// <summary>
/// A signed 32-bit value under kind 13.
/// </summary>
internal sealed class BflValue : TypedValue
{
	private int value;

	public BflValue()
		: base(13)
	{
	}

	public int GetValue()
	{
		return value;
	}

	public void SetValue(int newValue)
	{
		value = newValue;
	}

	public override object GetValueObject()
	{
		return value;
	}

	/// <summary>
	/// Goes through Convert, which throws on values outside the int range.
	/// </summary>
	public override void SetValueObject(object newValue)
	{
		SetValue(Convert.ToInt32(newValue));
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
		BflValue copy = new BflValue();
		copy.SetValue(value);
		copy.SetState(GetState());
		return copy;
	}
}
