using System;

/// <summary>
/// A flag under kind 15. Readers turn true into 1 and false into 0.
/// </summary>
internal sealed class BoolData : TypedValue
{
	private bool value;

	public BoolData()
		: base(15)
	{
	}

	public bool Value()
	{
		return value;
	}

	public void SetValue(bool newValue)
	{
		value = newValue;
	}

	public override object GetValueObject()
	{
		return value;
	}

	/// <summary>
	/// Goes through Convert, which throws on values outside the bool range.
	/// </summary>
	public override void SetValueObject(object newValue)
	{
		SetValue(Convert.ToBoolean(newValue));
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
		BoolData copy = new BoolData();
		copy.SetValue(value);
		copy.SetState(GetState());
		return copy;
	}
}
