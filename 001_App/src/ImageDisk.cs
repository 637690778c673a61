using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// A disk image file read raw: TryOpen opens it (for overlapped I/O), Read reads through that handle
/// at the asked offset and counts the bytes read and the time spent reading for the status monitor.
/// </summary>
internal sealed class ImageDisk : VirtualDiskBase
{
    internal ImageDisk(string path)
    {
        ebt = path;
    }

    internal override long __nec427c2c4bbc82c9853bd191()
    {
        return new FileInfo(ebt).Length;
    }

    internal override unsafe bool Read(long offset, byte[] buffer, long count, int bufferOffset, int flags)
    {
        Stopwatch watch = Stopwatch.StartNew();
        NativeOverlapped overlapped = new NativeOverlapped { OffsetLow = (int)offset, OffsetHigh = (int)(offset >> 32) };
        uint read;
        bool done;
        fixed (byte* target = buffer)
        {
            done = NativeMethods.ReadFile(sdm, target + bufferOffset, checked((uint)count), out read, ref overlapped)
                || (Marshal.GetLastWin32Error() == NativeMethods.ErrorIoPending && NativeMethods.GetOverlappedResult(sdm, ref overlapped, out read, true));
        }
        // One read at a time per disk: the scan reads each disk on its own task.
        BytesRead += read;
        ActiveTime = ActiveTime.Add(watch.Elapsed);
        return done && read == count;
    }
}
