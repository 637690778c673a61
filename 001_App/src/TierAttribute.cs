/*
 * Marks a method, class, struct, interface or delegate with a one-byte tier, applied at most once
 * and not inherited.
 */
using System;

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Delegate, Inherited = false, AllowMultiple = false)]
[TypeTag]
internal sealed class TierAttribute : Attribute
{
    public readonly byte Tier;

    public TierAttribute(byte tier)
    {
        this.Tier = tier;
    }
}
