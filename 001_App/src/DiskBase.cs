using System;
using System.Collections.Generic;

/// <summary>
/// A disk in the tree: its path (ebt) and the raw read handle (sdm, INVALID_HANDLE_VALUE while
/// closed). Only the members VirtualDiskBase needs; the full class belongs to the UI side.
/// </summary>
abstract class DiskBase : ElementNode
{
    internal IntPtr sdm = NativeMethods.pdy;

    internal string ebt;

    public abstract string ViewGroup { get; set; }

    public abstract string DisplayModel { get; set; }

    internal abstract void CollectInto(HashSet<ElementNode> a);

    internal abstract NativeMethods.BusType GetBusType();

    internal abstract void SetBusType(NativeMethods.BusType a);

    internal abstract bool TryOpen();

    internal abstract bool IsBusy(HashSet<string> a);
}
