using System;

/// <summary>
/// Base of the typed values: a fixed kind code (which class the value is, read by the copy
/// switches) and one extra state object that copies and clones carry along.
/// The subclasses override the same members under several names. Each group below is a ring of
/// virtual members, each calling the next, so a subclass overrides any one name of a group and a
/// call under any other name of that group reaches it. Every concrete subclass overrides one name
/// of each group.
/// </summary>
internal abstract class TypedValue
{
	private readonly int kind;

	private object state;

	public TypedValue(int kind)
	{
		this.kind = kind;
	}

	public int GetKind()
	{
		return kind;
	}

	// Extra state, copied by CopyFrom and the clones.
	public object GetState()
	{
		return state;
	}

	public void SetState(object value)
	{
		state = value;
	}

	public object GetTag() => GetState();

	public void SetTag(object value) => SetState(value);

	public object GetName() => GetState();

	public void SetName(object value) => SetState(value);

	public object GetKey() => GetState();

	public void SetKey(object value) => SetState(value);

	public object GetFlags() => GetState();

	public void SetFlags(object value) => SetState(value);

	// Value as an object: GetValueObject() -> Value() -> GetValue() -> GetBoxed() -> GetPayload() -> Payload -> ValueObject -> GetValueObject().
	public virtual object GetValueObject() => Value();

	public virtual object Value() => GetValue();

	public virtual object GetValue() => GetBoxed();

	public virtual object GetBoxed() => GetPayload();

	public virtual object GetPayload() => Payload;

	public virtual object Payload
	{
		get => ValueObject;
		set => ValueObject = value;
	}

	public virtual object ValueObject
	{
		get => GetValueObject();
		set => SetValueObject(value);
	}

	public virtual void SetValueObject(object value) => Value(value);

	public virtual void Value(object value) => SetValue(value);

	public virtual void SetValue(object value) => SetBoxed(value);

	public virtual void SetBoxed(object value) => SetPayload(value);

	public virtual void SetPayload(object value) => Payload = value;

	// Copy from another typed value: CopyFrom -> GetValueObject(TypedValue) -> AssignFrom -> Assign -> CopyFrom.
	public virtual TypedValue CopyFrom(TypedValue source) => CopyValueFrom(source);

	public virtual TypedValue CopyValueFrom(TypedValue source) => AssignFrom(source);

	public virtual TypedValue AssignFrom(TypedValue source) => Assign(source);

	public virtual TypedValue Assign(TypedValue source) => CopyFrom(source);

	// Independent copy: Clone -> Copy -> __n6facab01f64abfff1edb16f7 -> Clone.
	public virtual TypedValue Clone() => Copy();

	public virtual TypedValue Copy() => __n6facab01f64abfff1edb16f7();

	public virtual TypedValue __n6facab01f64abfff1edb16f7() => Clone();
}
