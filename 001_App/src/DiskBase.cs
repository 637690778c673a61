using System;
using System.Collections.Generic;

/// <summary>
/// A disk or disk image opened for raw reading: `sdm` is the open handle (NativeMethods.pdy when
/// closed), `ebt` the path it is opened from.
/// </summary>
internal abstract class DiskBase : ElementNode
{
    internal IntPtr sdm = NativeMethods.pdy;

    internal string ebt;

    public abstract string ViewGroup { get; set; }

    public abstract string DisplayModel { get; set; }

    internal abstract NativeMethods.BusType GetBusType();

    internal abstract void SetBusType(NativeMethods.BusType a);

    internal abstract bool TryOpen();

    /// <summary>
    /// True while the disk is in use by one of the named jobs.
    /// </summary>
    internal abstract bool IsBusy(HashSet<string> a);
}
