/*
 * Base for TypedValue subclasses that carry a code but no payload; reading or setting Payload
 * throws InvalidOperationException.
 */
using System;

internal abstract class PlaceholderBase : TypedValue
{
	public PlaceholderBase(int code)
		: base(code)
	{
	}

	public override object Payload
	{
		get
		{
			throw new System.InvalidOperationException();
		}
		set
		{
			throw new System.InvalidOperationException();
		}
	}
}
