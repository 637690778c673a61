/*
 * Holds one int and passes 23 to its base. Assign accepts only values whose GetKind is 23, and
 * Clone copies the value and tag into a new element.
 */
using System;

internal sealed class IntElement : PlaceholderBase
{
    private int _value;

    public IntElement() : base(23)
    {
    }

    public int Value()
    {
        return _value;
    }

    public void Value(int value)
    {
        _value = value;
    }

    public override TypedValue Assign(TypedValue value)
    {
        // The tag is copied before the kind check, so a rejected value still leaves its tag on
        // this element.
        SetTag(value.GetTag());
        if (value.GetKind() == 23)
        {
            Value(((IntElement)value).Value());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override TypedValue Clone()
    {
        var copy = new IntElement();
        copy.Value(_value);
        copy.SetTag(GetTag());
        return copy;
    }
}
