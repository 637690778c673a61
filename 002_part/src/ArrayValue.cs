/*
 * Wraps a System.Array as a TypedValue of kind 9. The array is available through typed accessors
 * and through the untyped payload methods. The class can clone itself and can fill itself from a
 * kind 7 or kind 9 source.
 */
using System;

/// <summary>
/// Typed value holding an array.
/// </summary>
internal sealed class ArrayValue : TypedValue
{
    private Array array;

    public ArrayValue() : base(9)
    {
    }

    public Array GetArray()
    {
        return array;
    }

    public void SetArray(Array value)
    {
        array = value;
    }

    public override object GetPayload()
    {
        return GetArray();
    }

    public override void SetPayload(object value)
    {
        SetArray((Array)value);
    }

    public override TypedValue Clone()
    {
        // The clone holds the same Array reference, not a copy of its elements, so element changes
        // show through both values.
        ArrayValue copy = new ArrayValue();
        copy.SetArray(array);
        copy.SetName(GetName());
        return copy;
    }

    public override TypedValue CopyFrom(TypedValue source)
    {
        SetName(source.GetName());
        switch (source.GetKind())
        {
            case 7:
                SetArray((Array)((ObjectValueNode)source).GetValue());
                break;
            case 9:
                SetArray(((ArrayValue)source).GetArray());
                break;
            // Any kind other than 7 or 9 throws here, after the name has already been replaced.
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
