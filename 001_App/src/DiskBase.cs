using System;
using System.Collections.Generic;

/// <summary>
/// A disk or disk image opened for raw reading: `sdm` is the open handle (NativeMethods.pdy when
/// closed), `ebt` the path it is opened from; its length, a test for ranges known to be empty
/// and a raw read into a buffer.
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

	/// <summary>Length in bytes.</summary>
	internal abstract long __nec427c2c4bbc82c9853bd191();

	/// <summary>True when the range is known to hold nothing, so it need not be read.</summary>
	internal virtual bool __n827acedbdd044256b03fea34(long offset, long count)
	{
		return false;
	}

	/// <summary>Reads count bytes at offset into buffer[bufferOffset]; false on a failed read.</summary>
	internal abstract bool Read(long offset, byte[] buffer, long count, int bufferOffset, int flags);
}
