using System;

/// <summary>
/// A single-precision float under kind 8. Readers truncate it toward zero through long.
/// </summary>
internal sealed class ByteCountValue : TypedValue
{
	private float value;

	public ByteCountValue()
		: base(8)
	{
	}

	public float GetValue()
	{
		return value;
	}

	public void SetValue(float newValue)
	{
		value = newValue;
	}

	public override object GetValueObject()
	{
		return value;
	}

	/// <summary>
	/// Goes through Convert, which throws on values outside the float range.
	/// </summary>
	public override void SetValueObject(object newValue)
	{
		SetValue(Convert.ToSingle(newValue));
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
		ByteCountValue copy = new ByteCountValue();
		copy.SetValue(value);
		copy.SetState(GetState());
		return copy;
	}
}
