using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using Xunit;
using static GpuLibrary.GpuLibrary;

public class ChecksumTests
{
    const int WindowSize = 150994944;

    static byte[] Window(int seed)
    {
        var data = new byte[WindowSize];
        var random = new Random(seed);
        var head = new byte[64 * 1024];
        random.NextBytes(head);
        Buffer.BlockCopy(head, 0, data, 0, head.Length);
        return data;
    }

    static ulong[] Fletcher4(byte[] data, int start, int size)
    {
        ulong a = 0, b = 0, c = 0, d = 0;
        for (int i = start; i < start + size; i += 4)
        {
            a += BitConverter.ToUInt32(data, i); b += a; c += b; d += c;
        }
        return new[] { a, b, c, d };
    }

    static ulong[] Sha256Words(byte[] data, int start, int size)
    {
        byte[] digest;
        using (var sha = SHA256.Create()) digest = sha.ComputeHash(data, start, size);
        var words = new ulong[4];
        for (int w = 0; w < 4; w++)
            for (int i = 0; i < 8; i++) words[w] = (words[w] << 8) | digest[w * 8 + i];
        return words;
    }

    static ulong[] Run(ZfsChecksumType type, byte[] window, int size, int offset, int blocks)
    {
        string error = string.Empty;
        glGpuMode mode = glRunBenchmark(1, new[] { 0 }, new[] { size }, type, 1, ref error);
        Assert.Equal(glGpuMode.OpenCL, mode);
        var checksums = new ulong[1][] { new ulong[blocks * 4] };
        glComputeZfsHashes(mode, type, new[] { size }, new[] { offset }, new byte[1][] { new byte[32] },
            new byte[1][] { window }, new byte[1][] { new byte[32] }, checksums);
        return checksums[0];
    }

    [Fact]
    public void Fletcher4_batch_through_the_dispatcher_matches_the_checksum_computed_here()
    {
        byte[] window = Window(1);
        ulong[] got = Run(ZfsChecksumType.ZfsChecksumType_Fletcher_4, window, 4096, 512, 3);
        for (int j = 0; j < 3; j++)
            Assert.Equal(Fletcher4(window, 512 + j * 4096, 4096), new ArraySegment<ulong>(got, j * 4, 4));
    }

    [Fact]
    public void Sha256_batch_through_the_dispatcher_matches_the_digest_computed_here()
    {
        byte[] window = Window(2);
        ulong[] got = Run(ZfsChecksumType.ZfsChecksumType_SHA256, window, 1000, 24, 2);
        for (int j = 0; j < 2; j++)
            Assert.Equal(Sha256Words(window, 24 + j * 1000, 1000), new ArraySegment<ulong>(got, j * 4, 4));
    }

    [Fact]
    public void A_window_shorter_than_144_MiB_is_refused()
    {
        Assert.Equal(1, ChecksumDispatcher.Initialize());
        Assert.Throws<Exception>(() => glComputeZfsHashes(glGpuMode.OpenCL, ZfsChecksumType.ZfsChecksumType_Fletcher_4,
            new[] { 512 }, new[] { 0 }, new byte[1][] { new byte[32] }, new byte[1][] { new byte[1024] },
            new byte[1][] { new byte[32] }, new ulong[1][] { new ulong[4] }));
    }

    [Fact]
    public void Blocks_past_the_device_window_fail_with_the_device_status_and_later_batches_still_run()
    {
        byte[] window = Window(3);
        var ex = Assert.Throws<AggregateException>(() => Run(ZfsChecksumType.ZfsChecksumType_Fletcher_4, window, 1 << 20, 0, 145));
        Assert.Equal(ErrorCode.InvalidValue, Assert.IsAssignableFrom<ResultException>(ex.InnerException).GetErrorCode());
        Assert.Equal(Fletcher4(window, 0, 512), Run(ZfsChecksumType.ZfsChecksumType_Fletcher_4, window, 512, 0, 1));
    }

    // An objset record: os_type at byte 704, the meta-dnode's block pointer checksum at 64 + 96.
    static byte[] Objset(byte kind, ulong key)
    {
        var record = new byte[2560];
        for (int i = 0; i < 512; i++) record[i] = (byte)(i * 7 + 1);
        BitConverter.GetBytes(key).CopyTo(record, 160);
        record[704] = kind;
        return record;
    }

    static ChecksumCache.GpuHashJob Job(byte[] image, HashFlags flags)
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, image);
        var disk = new ImageDisk(path);
        Assert.True(disk.TryOpen());
        var cache = new ChecksumCache();
        cache.kdq.Add(disk);
        return new ChecksumCache.GpuHashJob(cache, flags, 0);
    }

    [Fact]
    public void Scan_of_an_image_finds_the_lz4_and_the_zlib_compressed_objsets_and_runs_the_hash_pass()
    {
        var image = new byte[1 << 20];
        byte[] lz4 = new byte[4096];
        int lz4Length = K4os.Compression.LZ4.LZ4Codec.Encode(Objset(2, 0x1111), 0, 2560, lz4, 0, lz4.Length);
        image[1024 + 2] = (byte)(lz4Length >> 8);
        image[1024 + 3] = (byte)lz4Length;
        Buffer.BlockCopy(lz4, 0, image, 1024 + 4, lz4Length);
        var zlib = new MemoryStream();
        zlib.WriteByte(0x78); zlib.WriteByte(0x9C);
        using (var deflate = new DeflateStream(zlib, CompressionMode.Compress, true)) deflate.Write(Objset(1, 0x2222), 0, 2560);
        zlib.ToArray().CopyTo(image, 20 * 512);

        var job = Job(image, HashFlags.Fletcher4);
        // A mode left from an earlier pass: the self-test's helper program (a hidden name) doesn't
        // run here, so the hash pass runs without the GPU.
        job.kut = glGpuMode.OpenCL;
        // The first window is read, scanned and hashed; handing it to the host is a hidden body.
        var ex = Assert.Throws<NotSupportedException>(() => job.ScanDisks());
        Assert.Contains("(mp_YT:VU&", ex.Message);

        Assert.Equal(image.Length, job.kzv.kdq[0].BytesRead);
        Assert.Equal(new ulong[] { 0x1111 }, job.kzv.kdu[(int)PoolKind.ObjectSet].Select(b => b.kkm));
        Assert.Equal(new ulong[] { 0x2222 }, job.kzv.kdu[(int)PoolKind.MOS].Select(b => b.kkm));
        Assert.Contains(0x1111UL, job.kvi[0x111]);
        Assert.Empty(job.kvj);
        Assert.Equal(glGpuMode.None, job.kut);
        Assert.False(job.kuv);
    }

    [Fact]
    public void After_a_gpu_failure_the_hash_pass_runs_without_the_gpu()
    {
        var job = Job(new byte[4096], HashFlags.Fletcher4);
        job.kuw = true;
        job.kuv = true;
        job.kut = glGpuMode.OpenCL;
        job.slots[0].kxy = new ulong[4];
        job.slots[0].SetUsableLength(4096);
        job.RunGpuHashes();
        Assert.Equal(glGpuMode.None, job.kut);
        Assert.Equal(new ulong[4], job.slots[0].kxy);
    }
}
