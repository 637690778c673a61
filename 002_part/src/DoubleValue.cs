using System;

/// <summary>
/// A double under kind 22. Readers truncate it toward zero.
/// </summary>
internal sealed class DoubleValue : TypedValue
{
	private double value;

	public DoubleValue()
		: base(22)
	{
	}

	public double GetValue()
	{
		return value;
	}

	public void SetValue(double newValue)
	{
		value = newValue;
	}

	public override object GetValueObject()
	{
		return value;
	}

	/// <summary>
	/// Goes through Convert, which throws on values outside the double range.
	/// </summary>
	public override void SetValueObject(object newValue)
	{
		SetValue(Convert.ToDouble(newValue));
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
		DoubleValue copy = new DoubleValue();
		copy.SetValue(value);
		copy.SetState(GetState());
		return copy;
	}
}
