/*
 * Declares native SHA-256 entry points. HashLanes fills eight ulong results, so result needs at
 * least eight slots. With AVX2 it uses the eight-lane native routine. Otherwise it makes eight
 * SHA256LoLe calls with seed 4096, where lane i passes length len + i * 512.
 */
using System.Runtime.InteropServices;

internal sealed class Sha256Native
{
    [DllImport("Native", EntryPoint = "SHA256LoLe")]
    internal static extern ulong SHA256LoLe(byte[] buf, uint len, uint seed);

    [DllImport("Native", EntryPoint = "sha256_8x_btrfs")]
    private static extern void Sha256x8Btrfs(byte[] buf, int len, ulong[] result);

    internal static void HashLanes(byte[] buf, int len, ulong[] result)
    {
        if ((CpuInfo.Features & CpuInfo.FeatureSet.AVX2) != 0)
        {
            Sha256x8Btrfs(buf, len, result);
            return;
        }
        int num = 0;
        while (true)
        {
            result[num] = Sha256Native.SHA256LoLe(buf, checked((uint)(len + num * 512)), 4096u);
            num = checked(num + 1);
            if (num > 7)
            {
                break;
            }
        }
    }
}
