using System;

/// <summary>
/// Marks a type with its tag; carries nothing.
/// </summary>
[AttributeUsage(AttributeTargets.All, Inherited = false)]
internal sealed class TypeTagAttribute : Attribute
{
}
