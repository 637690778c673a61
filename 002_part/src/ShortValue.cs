/*
 * Holds a 16-bit signed value as a TypedValue of kind 26 and converts other values into it.
 * SetBoxed accepts boxed numbers, AssignFrom accepts another TypedValue chosen by its kind code,
 * and the copy method carries over both the value and the state.
 */
using System;

internal sealed class ShortValue : TypedValue
{
	private short value;

	public ShortValue()
		: base(26)
	{
	}

	public short GetValue()
	{
		return value;
	}

	public void SetValue(short newValue)
	{
		value = newValue;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object GetBoxed()
	{
		return GetValue();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void SetBoxed(object boxed)
	{
		// In an unchecked context the explicit casts truncate: an int of 70000 keeps its low 16
		// bits and becomes 4464, and a float or double loses its fraction, so 3.9 becomes 3.
		if (boxed is int)
		{
			SetValue((short)(int)boxed);
		}
		else if (boxed is long)
		{
			SetValue((short)(long)boxed);
		}
		else if (boxed is ushort)
		{
			SetValue((short)(ushort)boxed);
		}
		else if (boxed is uint)
		{
			SetValue((short)(uint)boxed);
		}
		else if (boxed is ulong)
		{
			SetValue((short)(ulong)boxed);
		}
		else if (boxed is float)
		{
			SetValue((short)(float)boxed);
		}
		else if (boxed is double)
		{
			SetValue((short)(double)boxed);
		}
		else
		{
			// Any other type goes through Convert.ToInt16, which parses strings and throws
			// OverflowException for values out of range.
			SetValue(System.Convert.ToInt16(boxed));
		}
	}

	public override TypedValue __n6facab01f64abfff1edb16f7()
	{
		ShortValue copy = new ShortValue();
		copy.SetValue(value);
		// The clone copies the extra state read by GetState() along with the value.
		copy.SetState(GetState());
		return copy;
	}

	public override TypedValue AssignFrom(TypedValue other)
	{
		// The state is copied before the kind is checked, so an unsupported kind still changes the
		// state before the exception is thrown.
		this.SetState(other.GetState());
		switch (other.GetKind())
		{
		case 15:
			// Kinds 15, 19 and 7 use Convert.ToInt16 and throw on overflow, while the other kinds
			// cast and truncate.
			SetValue(System.Convert.ToInt16(((BoolData)other).Value()));
			break;
		case 12:
			SetValue((short)((CharValue)other).GetValue());
			break;
		case 17:
			SetValue((short)((SByteValue)other).Value());
			break;
		case 26:
			SetValue(((ShortValue)other).GetValue());
			break;
		case 1:
			SetValue((short)((BoolValue)other).GetValue());
			break;
		case 13:
			SetValue((short)((BflValue)other).GetValue());
			break;
		case 19:
			SetValue(System.Convert.ToInt16(((EnumWrapper)other).GetEnum()));
			break;
		case 16:
			SetValue((short)((TeValue)other).GetValue());
			break;
		case 3:
			SetValue((short)((AcpValue)other).GetValue());
			break;
		case 14:
			SetValue((short)((ULongValue2)other).Value2());
			break;
		case 8:
			SetValue((short)((ByteCountValue)other).GetValue());
			break;
		case 22:
			SetValue((short)((DoubleValue)other).GetValue());
			break;
		case 0:
			// A pointer value is narrowed to int first, then to short.
			SetValue((short)(int)((PointerValue)other).GetValue());
			break;
		case 7:
			SetValue(System.Convert.ToInt16(((ObjectValueNode)other).hmy()));
			break;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}
}
