using System;

/// <summary>
/// One UTF-16 code unit under kind 12. Readers take its number, so 'A' gives 65.
/// </summary>
internal sealed class CharValue : TypedValue
{
	private char value;

	public CharValue()
		: base(12)
	{
	}

	public char GetValue()
	{
		return value;
	}

	public void SetValue(char newValue)
	{
		value = newValue;
	}

	public override object GetValueObject()
	{
		return value;
	}

	/// <summary>
	/// Goes through Convert, which throws on values outside the char range.
	/// </summary>
	public override void SetValueObject(object newValue)
	{
		SetValue(Convert.ToChar(newValue));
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
		CharValue copy = new CharValue();
		copy.SetValue(value);
		copy.SetState(GetState());
		return copy;
	}
}
