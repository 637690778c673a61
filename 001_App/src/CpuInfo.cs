using System;
using System.Runtime.InteropServices;

/// <summary>
/// The processor features the native hashing routines can use (Sha256Native picks its eight-lane
/// routine when AVX2 is there).
/// </summary>
internal static class CpuInfo
{
    [Flags]
    internal enum FeatureSet
    {
        None = 0,
        AVX2 = 1,
    }

    /// <summary>PF_AVX2_INSTRUCTIONS_AVAILABLE.</summary>
    private const uint ProcessorFeatureAvx2 = 40u;

    [DllImport("kernel32.dll", EntryPoint = "IsProcessorFeaturePresent")]
    private static extern bool IsProcessorFeaturePresent(uint feature);

    internal static readonly FeatureSet Features = Detect();

    private static FeatureSet Detect()
    {
        FeatureSet features = FeatureSet.None;
        if (IsProcessorFeaturePresent(ProcessorFeatureAvx2))
        {
            features |= FeatureSet.AVX2;
        }
        return features;
    }
}
