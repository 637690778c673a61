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

	// Kind code.
	public int kkr()
	{
		return kind;
	}

	public int GetKind()
	{
		return kind;
	}

	public int dmy()
	{
		return kind;
	}

	// Extra state, copied by CopyFrom and the clones.
	public object ssj()
	{
		return state;
	}

	public void kkr(object value)
	{
		state = value;
	}

	public object GetTag() => ssj();

	public void SetTag(object value) => kkr(value);

	public object GetName() => ssj();

	public void SetName(object value) => kkr(value);

	public object GetKey() => ssj();

	public void SetKey(object value) => kkr(value);

	public object GetFlags() => ssj();

	public void SetFlags(object value) => kkr(value);

	public object dmz() => ssj();

	public void dna(object value) => kkr(value);

	// Value as an object: flq() -> Value() -> GetValue() -> GetBoxed() -> GetPayload() -> Payload -> ValueObject -> flq().
	public virtual object flq() => Value();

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
		get => flq();
		set => flq(value);
	}

	public virtual void flq(object value) => Value(value);

	public virtual void Value(object value) => SetValue(value);

	public virtual void SetValue(object value) => SetBoxed(value);

	public virtual void SetBoxed(object value) => SetPayload(value);

	public virtual void SetPayload(object value) => Payload = value;

	// Copy from another typed value: CopyFrom -> flq(TypedValue) -> AssignFrom -> Assign -> CopyFrom.
	public virtual TypedValue CopyFrom(TypedValue source) => flq(source);

	public virtual TypedValue flq(TypedValue source) => AssignFrom(source);

	public virtual TypedValue AssignFrom(TypedValue source) => Assign(source);

	public virtual TypedValue Assign(TypedValue source) => CopyFrom(source);

	// Independent copy: Clone -> Copy -> __n6facab01f64abfff1edb16f7 -> Clone.
	public virtual TypedValue Clone() => Copy();

	public virtual TypedValue Copy() => __n6facab01f64abfff1edb16f7();

	public virtual TypedValue __n6facab01f64abfff1edb16f7() => Clone();
}
