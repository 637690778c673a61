/// <summary>
/// Holds a boxed value under kind tag 25. Only null or value types are accepted, and reference
/// types are rejected with ArgumentException.
/// </summary>
internal sealed class ObjectValue : TypedValue
{
    private object value;

    [System.Runtime.CompilerServices.SpecialName]
    public override object Value()
    {
        return GetValue();
    }

    public object GetValue()
    {
        return value;
    }

    public void SetValue(object value)
    {
        if (value != null && value is not System.ValueType)
        {
            throw new System.ArgumentException();
        }
        this.value = value;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public override void Value(object newValue)
    {
        SetValue(newValue);
    }

    /// <summary>
    /// Returns false for two generic types, chosen by namespace and name from the string table.
    /// CopyFrom then replaces the whole boxed value instead of copying its fields one by one.
    /// </summary>
    private static bool IsFieldCopyable(System.Type type)
    {
        if (type.IsGenericType && type.Namespace == StringTable.hif(751364994))
        {
            string name = type.Name;
            if (name == StringTable.hif(751365109) || name == StringTable.hif(751365112))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// The extra tag is copied first, and then the value is taken according to the source kind. For
    /// kind 25, a non-primitive, non-enum struct of the same runtime type is copied field by field
    /// into the existing box. Any reference to that box therefore sees the new contents.
    /// </summary>
    public override TypedValue CopyFrom(TypedValue source)
    {
        this.SetState(source.GetState());
        switch (source.GetKind())
        {
            case 7:
                SetValue(((ObjectValueNode)source).hmy());
                break;
            case 25:
                {
                    object sourceValue = ((ObjectValue)source).GetValue();
                    object targetValue = GetValue();
                    // If either side is null, or the types differ, the box is replaced instead of
                    // copied into.
                    if (targetValue != null && sourceValue != null)
                    {
                        System.Type type = targetValue.GetType();
                        if (!type.IsPrimitive && !type.IsEnum && type == sourceValue.GetType() && IsFieldCopyable(type))
                        {
                            System.Reflection.FieldInfo[] fields = type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                            System.Reflection.FieldInfo[] array = fields;
                            foreach (System.Reflection.FieldInfo fieldInfo in array)
                            {
                                fieldInfo.SetValue(targetValue, fieldInfo.GetValue(sourceValue));
                            }
                        }
                        else
                        {
                            SetValue(sourceValue);
                        }
                    }
                    else
                    {
                        SetValue(sourceValue);
                    }
                    break;
                }
            default:
                SetValue(source.Value());
                break;
        }
        return this;
    }

    /// <summary>
    /// The copy shares the same boxed object, so a later field-by-field CopyFrom on either copy is
    /// visible through both.
    /// </summary>
    public override TypedValue __n6facab01f64abfff1edb16f7()
    {
        ObjectValue objectValue = new ObjectValue(value);
        objectValue.SetState(GetState());
        return objectValue;
    }

    public ObjectValue(object value)
        : base(25)
    {
        if ((value != null && value is not System.ValueType))
        {
            throw new System.ArgumentException();
        }
        this.value = value;
    }
}
