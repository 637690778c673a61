using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// Base for file-backed virtual disks. It sets the bus type to file-backed virtual unless
/// SetBusType changes it, reports a fixed model name, collects only itself, reports not busy for
/// any input, and opens its device through CreateFile, returning false on failure instead of
/// throwing.
/// </summary>
abstract class VirtualDiskBase : DiskBase
{
    NativeMethods.BusType bsyp;

    string vgrp = null;

    
    public override string ViewGroup
    {
        get { return vgrp; }
        set { vgrp = value; }
    }


    protected VirtualDiskBase()
    {
        SetBusType(NativeMethods.BusType.BusTypeFileBackedVirtual);
        // The default view group is a fixed string from StringDecoder; the setter can replace it.
        ViewGroup = StringDecoder.LookupString(-1424889496);
    }



    internal override void CollectInto(HashSet<ElementNode> a)
    {
        a.Add(this);
    }



    public override string DisplayModel
    {
        get { return StringDecoder.LookupString(-1424889478); }
        // The model name is fixed; setting it throws NotSupportedException.
        set { throw new NotSupportedException(); }
    }



    internal override NativeMethods.BusType GetBusType()
    {
        return bsyp;
    }



    internal override void SetBusType(NativeMethods.BusType a)
    {
        bsyp = a;
    }



    /// <summary>
    /// Any handle already held in sdm is closed and replaced by the NativeMethods.pdy sentinel
    /// first, so repeated calls do not leave old handles open.
    /// </summary>
    internal override bool TryOpen()
    {
        if (sdm != NativeMethods.pdy)
        {
            NativeMethods.CloseHandle(sdm);
            sdm = NativeMethods.pdy;

            DebugLog.Information(StringDecoder.LookupString(-1424889461), ebt, null, null, null, null, null, null, null, null, null);
        }

        try
        {
            // Opens the path in ebt read-only, sharing read and write, as an existing file with
            // overlapped I/O. The last error is read immediately, before another call can
            // overwrite it.
            var ehdl = NativeMethods.CreateFile(ebt, 0x80000000u, 3u, IntPtr.Zero, 3u, 0x40000000u, IntPtr.Zero);
            var dle = Marshal.GetLastWin32Error();

            // A nonzero last error counts as failure even when a handle came back. Both failure
            // checks throw into the catch below.
            if (dle != 0)
            {
                throw new GcInfo.NativeCallException(string.Format(StringDecoder.LookupString(-1424889385), dle));
            }

            if (ehdl == NativeMethods.pdy)
            {
                throw new GcInfo.NativeCallException(StringDecoder.LookupString(-1424889367));
            }

            sdm = ehdl;

            return true;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            // Failures are logged with the path and message and reported as false; the project
            // error is cleared so it doesn't persist.
            var ex0 = ex;
            DebugLog.Information(StringDecoder.LookupString(-1424890346), ebt, ex0.Message, null, null, null, null, null, null, null, null);

            ProjectData.ClearProjectError();
            return false;
        }
    }



    internal override bool IsBusy(HashSet<string> a)
    {
        return false;
    }




}
