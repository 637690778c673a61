/// <summary>
/// Unsigned 64-bit value under kind tag 14.
/// </summary>
internal sealed class ULongValue2 : TypedValue
{
    private ulong value;

    public ULongValue2()
        : base(14)
    {
    }

    public ulong Value2()
    {
        return value;
    }

    public void Value(ulong value)
    {
        this.value = value;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public override object Value()
    {
        return Value2();
    }

    /// <summary>
    /// Negative numbers are converted with an unchecked cast and wrap around, so -1 becomes
    /// 18446744073709551615. Floats and doubles are truncated toward zero. Other types go through
    /// Convert.ToUInt64, which throws on overflow.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public override void Value(object newValue)
    {
        if (newValue is short)
        {
            Value((ulong)(short)newValue);
        }
        else if (newValue is int)
        {
            Value((ulong)(int)newValue);
        }
        else if (newValue is long)
        {
            Value((ulong)(long)newValue);
        }
        else if (newValue is float)
        {
            Value((ulong)(float)newValue);
        }
        else if (newValue is double)
        {
            Value((ulong)(double)newValue);
        }
        else
        {
            Value(System.Convert.ToUInt64(newValue));
        }
    }

    public override TypedValue __n6facab01f64abfff1edb16f7()
    {
        ULongValue2 copy = new ULongValue2();
        copy.Value(value);
        copy.SetState(GetState());
        return copy;
    }

    /// <summary>
    /// Converts from each known source kind and throws ArgumentOutOfRangeException for any other
    /// kind. Pointer kind 0 goes through long, so an address is kept bit for bit.
    /// </summary>
    public override TypedValue CopyFrom(TypedValue source)
    {
        this.SetState(source.GetState());
        switch (source.GetKind())
        {
            case 15:
                Value((ulong)System.Convert.ToByte(((BoolData)source).Value()));
                break;
            case 12:
                Value((ulong)((CharValue)source).GetValue());
                break;
            case 26:
                Value((ulong)((ShortValue)source).GetValue());
                break;
            case 1:
                Value((ulong)((BoolValue)source).GetValue());
                break;
            case 17:
                Value((ulong)((SByteValue)source).Value());
                break;
            case 16:
                Value((ulong)((TeValue)source).GetValue());
                break;
            case 3:
                Value((ulong)((AcpValue)source).GetValue());
                break;
            case 13:
                Value((ulong)((BflValue)source).GetValue());
                break;
            case 14:
                Value(((ULongValue2)source).Value2());
                break;
            case 19:
                Value(System.Convert.ToUInt64((object)((EnumWrapper)source).GetEnum()));
                break;
            case 7:
                Value(System.Convert.ToUInt64(((ObjectValueNode)source).hmy()));
                break;
            case 0:
                Value((ulong)(long)(System.IntPtr)((PointerValue)source).GetValue());
                break;
            case 20:
                Value((ulong)(System.UIntPtr)((NativeUIntValue)source).GetValue());
                break;
            case 22:
                Value((ulong)((DoubleValue)source).GetValue());
                break;
            case 8:
                Value((ulong)((ByteCountValue)source).GetValue());
                break;
            default:
                throw new System.ArgumentOutOfRangeException();
        }
        return this;
    }
}
