/*
 * Holds a System.Enum inside the TypedValue hierarchy under kind 19 and converts other typed
 * values into its own enum type. The parameterless constructor leaves the value null. The value
 * constructor substitutes a private placeholder enum for null, so the current value's type is
 * available. SetValue parses the text form of a value against that type. CopyFrom copies state,
 * then converts each listed source kind's value with Enum.ToObject.
 */
using System;

internal sealed class EnumWrapper : TypedValue
{
	private System.Enum enumValue;

	public EnumWrapper()
		: base(19)
	{
	}

	public EnumWrapper(System.Enum value)
		: this()
	{
		// A null argument falls back to DefaultKey.Value, and its type then fixes the target type
		// for every later SetValue and CopyFrom conversion.
		enumValue = value ?? (System.Enum)DefaultKey.Value;
	}

	public System.Enum GetEnum()
	{
		return enumValue;
	}

	public void SetEnum(System.Enum value)
	{
		if (value == null)
		{
			throw new System.ArgumentException();
		}

		enumValue = value;
	}

	public override object GetValue()
	{
		return GetEnum();
	}

	public override void SetValue(object value)
	{
		// Enum.Parse accepts a member name or a numeric string. A value must already be set,
		// because its runtime type picks the enum being parsed.
		SetEnum((System.Enum)System.Enum.Parse(GetEnum().GetType(), value.ToString()));
	}

	/// <summary>
	/// Copies the state first, then converts the source into this wrapper's enum type. Source
	/// kinds not listed throw ArgumentOutOfRangeException.
	/// </summary>
	public override TypedValue CopyFrom(TypedValue source)
	{
		// State is copied before the switch, so a source of an unsupported kind still changes this
		// wrapper's state before the exception is thrown.
		SetState(source.GetState());
		switch (source.GetKind())
		{
		case 19:
			System.Type type2 = enumValue.GetType();
			Enum @enum = ((EnumWrapper)source).GetEnum();
			// A source of the same enum type is stored directly. Any other enum is converted by
			// its numeric value into this wrapper's type, even if no member has that value.
			if (@enum.GetType() == type2)
			{
				SetEnum(@enum);
			}
			else
			{
				SetEnum((System.Enum)System.Enum.ToObject(type2, @enum));
			}

			break;
		case 16:
			SetEnum((System.Enum)System.Enum.ToObject(enumValue.GetType(), ((TeValue)source).GetValue()));
			break;
		case 26:
			SetEnum((System.Enum)System.Enum.ToObject(enumValue.GetType(), ((ShortValue)source).GetValue()));
			break;
		case 1:
			SetEnum((System.Enum)System.Enum.ToObject(enumValue.GetType(), ((BoolValue)source).GetValue()));
			break;
		case 13:
			SetEnum((System.Enum)System.Enum.ToObject(enumValue.GetType(), ((BflValue)source).GetValue()));
			break;
		case 3:
			SetEnum((System.Enum)System.Enum.ToObject(enumValue.GetType(), ((AcpValue)source).GetValue()));
			break;
		case 14:
			SetEnum((System.Enum)System.Enum.ToObject(enumValue.GetType(), ((ULongValue2)source).Value2()));
			break;
		case 17:
			SetEnum((System.Enum)System.Enum.ToObject(enumValue.GetType(), ((SByteValue)source).Value()));
			break;
		case 12:
			SetEnum((System.Enum)System.Enum.ToObject(enumValue.GetType(), ((CharValue)source).GetValue()));
			break;
		case 7:
			SetEnum((System.Enum)System.Enum.ToObject(enumValue.GetType(), ((ObjectValueNode)source).hmy()));
			break;
		default:
			throw new System.ArgumentOutOfRangeException();
		}

		return this;
	}

	/// <summary>
	/// The copy keeps the same enum value and the same state.
	/// </summary>
	public override TypedValue Clone()
	{
		// The value constructor is used with a non-null value, so the copy keeps this wrapper's
		// enum type.
		EnumWrapper copy = new EnumWrapper(enumValue);
		copy.SetState(GetState());
		return copy;
	}

	private enum DefaultKey
	{
		Value = 0
	}
}
