/*
 * Samples the current process and a list of tracked ElementNode objects, then writes a one-line
 * status of CPU load, virtual memory and transfer rate to up to two labels. UpdateLabels does work
 * only when more than three seconds have passed since the last sample. Each successful sample
 * moves the baseline fields forward, so the next deltas cover the new window. The getters return
 * the latest figures. Failures are shown on the labels and logged once per instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

internal sealed class PerformanceMonitor
{
    private long peakMemory;
    private long virtualMemory;
    private TimeSpan lastProcessorTime;
    private DateTime lastSampleTime;
    private TimeSpan lastActiveTime;
    private long lastBytes;
    private double cpuLoad;
    private double averageLoad;
    /// <summary>
    /// Nodes whose summed bytes and active time feed the bandwidth and activity figures; read on
    /// every sample.
    /// </summary>
    internal List<ElementNode> items;
    private bool errorLogged;

    public PerformanceMonitor()
    {
        // Zero baselines make the first sample measure all processor time since process start
        // against the time since construction.
        lastProcessorTime = new TimeSpan(0L);
        lastSampleTime = DateAndTime.Now;
        lastActiveTime = new TimeSpan(0L);
        lastBytes = 0L;
        items = new List<ElementNode>();
        errorLogged = false;
    }

    internal long GetPeakMemory()
    {
        return peakMemory;
    }

    internal long GetVirtualMemory()
    {
        return virtualMemory;
    }

    internal double GetCpuLoad()
    {
        return cpuLoad;
    }

    internal double GetAverageLoad()
    {
        return averageLoad;
    }

    internal void UpdateLabels(Label primary, Label secondary)
    {
        try
        {
            using (Process current = Process.GetCurrentProcess())
            {
                TimeSpan totalProcessorTime = current.TotalProcessorTime;
                TimeSpan timeSpan = totalProcessorTime.Subtract(lastProcessorTime);
                double cpuSeconds = timeSpan.TotalSeconds;
                timeSpan = DateAndTime.Now.Subtract(lastSampleTime);
                double elapsedSeconds = timeSpan.TotalSeconds;
                // Calls within three seconds change nothing and leave the baselines in place, so
                // the next sample spans the whole interval.
                if (elapsedSeconds > 3.0)
                {
                    virtualMemory = current.VirtualMemorySize64;
                    // Keeps the largest virtual size seen across samples.
                    peakMemory = Math.Max(GetPeakMemory(), GetVirtualMemory());
                    string memoryText = string.Empty;
                    if (DebugLog.IsVerbose)
                    {
                        memoryText = string.Format("; GC Gen1: {0}/{1}MB, GC Max: {2}/{3}/{4}, GPU: {5}",
                            new object[]
                            {
                                BlockMath.ToMegabytes(GetVirtualMemory()),
                                BlockMath.ToMegabytes(GetPeakMemory()),
                                GC.CollectionCount(0),
                                GC.CollectionCount(1),
                                GC.CollectionCount(2),
                                GcInfo.GetGpuInfo()
                            });
                    }
                    else
                    {
                        memoryText = string.Format("; GC Gen1: {0}/{1}MB", BlockMath.ToMegabytes(GetVirtualMemory()), BlockMath.ToMegabytes(GetPeakMemory()));
                    }
                    // Processor time over wall time; several busy threads can push it above 1,
                    // e.g. 6 s of CPU in 4 s gives 1.5, which is flagged as OVERLOAD.
                    cpuLoad = cpuSeconds / elapsedSeconds;
                    string cpuText = string.Format(", CPU {0} ** ", GetCpuLoad());
                    if (GetCpuLoad() > 1.0)
                    {
                        cpuText = string.Format(", CPU {0} OVERLOAD ** ", GetCpuLoad());
                    }
                    long bytesDelta = 0L;
                    double activeSeconds = 0.0;
                    // Checked arithmetic throws OverflowException on overflow, and the catch below
                    // turns that into the error text.
                    bytesDelta = checked(ElementNode.GetTotalBytes(items) - lastBytes);
                    timeSpan = ElementNode.GetTotalActiveTime(items);
                    timeSpan = timeSpan.Subtract(lastActiveTime);
                    activeSeconds = timeSpan.TotalSeconds;
                    lastActiveTime = ElementNode.GetTotalActiveTime(items);
                    lastBytes = ElementNode.GetTotalBytes(items);
                    // Byte rate per second, e.g. 30,000,000 bytes over 5 s gives 6,000,000 before
                    // conversion to megabytes, then active time divided by elapsed time.
                    string bandwidthText = string.Format(", {0} BW, {1} RS active", BlockMath.ToMegabytes(checked((long)Math.Round(bytesDelta / elapsedSeconds))), activeSeconds / elapsedSeconds);
                    string status = cpuText + memoryText + bandwidthText;
                    if (primary != null)
                    {
                        LabelWriter.SetText(primary, status);
                    }
                    if (secondary != null)
                    {
                        LabelWriter.SetText(secondary, status);
                    }
                    lastProcessorTime = totalProcessorTime;
                    lastSampleTime = DateAndTime.Now;
                    // Active time summed across nodes can exceed elapsed time, so this ratio can
                    // be above 1.
                    averageLoad = activeSeconds / elapsedSeconds;
                }
            }
        }
        catch (Exception ex)
        {
            // Visual Basic runtime error bookkeeping; the error is cleared again before the
            // handler exits.
            ProjectData.SetProjectError(ex);
            if (primary != null)
            {
                LabelWriter.SetText(primary, ", Monitor error");
            }
            if (secondary != null)
            {
                LabelWriter.SetText(secondary, ", Monitor error");
            }
            // The labels show the error on every failing call, but only the first failure per
            // instance is logged.
            if (!errorLogged)
            {
                DebugLog.Write(", Monitor error: ", ex.Message, null, null, null, null, null, null, null, null, null);
                errorLogged = true;
            }
            ProjectData.ClearProjectError();
        }
    }
}
