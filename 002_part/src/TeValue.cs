using System;

/// <summary>
/// An unsigned 16-bit value under kind 16.
/// </summary>
internal sealed class TeValue : TypedValue
{
	private ushort value;

	public TeValue()
		: base(16)
	{
	}

	public ushort GetValue()
	{
		return value;
	}

	public void SetValue(ushort newValue)
	{
		value = newValue;
	}

	public override object GetValueObject()
	{
		return value;
	}

	/// <summary>
	/// Goes through Convert, which throws on values outside the ushort range.
	/// </summary>
	public override void SetValueObject(object newValue)
	{
		SetValue(Convert.ToUInt16(newValue));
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
		TeValue copy = new TeValue();
		copy.SetValue(value);
		copy.SetState(GetState());
		return copy;
	}
}
