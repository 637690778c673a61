/*
 * Declares an abstract value holder keyed by an id passed to PlaceholderBase, with abstract get,
 * set and equality members plus a settable runtime Type.
 */
using System;

internal abstract class ValueBase : PlaceholderBase
{
        public abstract object Value();
        public abstract void Value(object value);
        public abstract bool IsEqualTo(ValueBase other);
        public ValueBase(int id)
            : base(id)
        {
        }
        public Type GetValueType()
        {
            return this.valueType;
        }
        public void SetValueType(Type valueType)
        {
            this.valueType = valueType;
        }

        private Type valueType;
}
