using System;

/// <summary>
/// A typed value under kind 21 holding a native handle. PointerValue's copy (Class1.cs) reads it
/// through GetHandle() and stores it unchanged; Delegates.cs's NativeFactory makes one from a handle.
/// </summary>
internal sealed class NativeObject : TypedValue
{
	private IntPtr handle;

	public NativeObject()
		: base(21)
	{
	}

	public IntPtr GetHandle()
	{
		return handle;
	}

	public void SetValue(IntPtr newValue)
	{
		handle = newValue;
	}

	public override object GetValueObject()
	{
		return handle;
	}

	public override void SetValueObject(object newValue)
	{
		SetValue((IntPtr)newValue);
	}

	/// <summary>
	/// Only another handle (kind 21) can be copied; the extra state is copied first, so it changes
	/// even when another kind then throws.
	/// </summary>
	public override TypedValue CopyFrom(TypedValue source)
	{
		SetState(source.GetState());
		switch (source.GetKind())
		{
		case 21:
			SetValue(((NativeObject)source).GetHandle());
			break;
		default:
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	public override TypedValue __n6facab01f64abfff1edb16f7()
	{
		NativeObject copy = new NativeObject();
		copy.SetValue(handle);
		copy.SetState(GetState());
		return copy;
	}
}
