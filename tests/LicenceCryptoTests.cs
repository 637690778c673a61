using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Xunit;

public class LicenceCryptoTests
{
    static void Md5Of(byte[] data, out ulong low, out ulong high)
    {
        var digest = new Md5Digest();
        low = 0; high = 0;
        digest.Reset();
        digest.Append(data);
        digest.Complete();
        digest.GetDigest(ref low, ref high);
    }

    static ulong[] Halves(byte[] digest)
    {
        return new[] { BitConverter.ToUInt64(digest, 0), BitConverter.ToUInt64(digest, 8) };
    }

    [Theory]
    [InlineData("", "d41d8cd98f00b204e9800998ecf8427e")]
    [InlineData("abc", "900150983cd24fb0d6963f7d28e17f72")]
    [InlineData("12345678901234567890123456789012345678901234567890123456789012345678901234567890", "57edf4a22be3c955ac49da2e2107b67a")]
    public void Md5Digest_gives_the_RFC1321_vectors(string input, string hex)
    {
        byte[] expected = Enumerable.Range(0, 16).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        byte[] data = Encoding.ASCII.GetBytes(input);
        Md5Of(data, out ulong low, out ulong high);
        Assert.Equal(Halves(expected), new[] { low, high });
        ulong cl = 0, ch = 0;
        Md5Digest.MD5Calc(data, 0, data.Length, ref cl, ref ch);
        Assert.Equal(Halves(expected), new[] { cl, ch });
    }

    [Fact]
    public void Md5Digest_multi_block_input_in_pieces_matches_framework_md5()
    {
        byte[] data = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7 + 3)).ToArray();
        var digest = new Md5Digest();
        ulong low = 0, high = 0;
        digest.Reset();
        digest.Append(data, 0, 63);
        digest.Append(data, 63, 200);
        digest.Append(data, 263, data.Length - 263);
        digest.Complete();
        digest.GetDigest(ref low, ref high);
        using (var md5 = MD5.Create())
            Assert.Equal(Halves(md5.ComputeHash(data)), new[] { low, high });
    }

    [Fact]
    public void Sha256Native_gives_the_FIPS_vectors_incl_empty_and_multi_block()
    {
        byte[] abc = Encoding.ASCII.GetBytes("xabc");
        // SHA-256("abc") = ba7816bf8f01cfea...; the low 64 bits read little-endian.
        Assert.Equal(0xeacf018fbf1678baUL, Sha256Native.SHA256LoLe(abc, 1, 3));
        // SHA-256("") = e3b0c44298fc1c14...
        Assert.Equal(0x141cfc9842c4b0e3UL, Sha256Native.SHA256LoLe(abc, 0, 0));
        // Two-block FIPS 180-2 vector: 248d6a61d20638b8...
        byte[] two = Encoding.ASCII.GetBytes("abcdbcdecdefdefgefghfghighijhijkijkljklmklmnlmnomnopnopq");
        Assert.Equal(0xb83806d2616a8d24UL, Sha256Native.SHA256LoLe(two, 0, (uint)two.Length));
    }

    [Fact]
    public void Sha256Native_HashLanes_hashes_eight_sector_offsets_of_4096_bytes()
    {
        byte[] buf = Enumerable.Range(0, 16384).Select(i => (byte)(i * 31 + (i >> 8))).ToArray();
        var result = new ulong[8];
        Sha256Native.HashLanes(buf, 1024, result);
        using (var sha = SHA256.Create())
            for (int lane = 0; lane < 8; lane++)
                Assert.Equal(BitConverter.ToUInt64(sha.ComputeHash(buf, 1024 + lane * 512, 4096), 0), result[lane]);
    }

    [Theory]
    [InlineData(1, "0c60c80f961f0e71f3a9b524af6012062fe037a6")]
    [InlineData(4096, "4b007901b765489abead49d926f721d065a429c1")]
    public void Pbkdf2DeriveBytes_gives_the_RFC6070_vectors(int iterations, string hex)
    {
        // The 4-byte salt is below what Rfc2898DeriveBytes accepts, so this runs the managed fallback.
        var kdf = new Pbkdf2DeriveBytes(Encoding.ASCII.GetBytes("password"), Encoding.ASCII.GetBytes("salt"), iterations);
        byte[] first = kdf.GetBytes(7);
        byte[] rest = kdf.GetBytes(13);
        Assert.Equal(hex, BitConverter.ToString(first.Concat(rest).ToArray()).Replace("-", "").ToLowerInvariant());
    }

    [Fact]
    public void XteaCipher_gives_the_XXTEA_vector_and_checks_the_range()
    {
        byte[] data = new byte[12];
        XteaCipher.Encrypt(data, 2, 8, new byte[16]);
        // XXTEA, zero key, two zero words -> 053704ab 575d8c80 (words little-endian).
        Assert.Equal(new byte[] { 0, 0, 0xab, 0x04, 0x37, 0x05, 0x80, 0x8c, 0x5d, 0x57, 0, 0 }, data);
        Assert.ThrowsAny<Exception>(() => XteaCipher.Encrypt(new byte[8], 0, 6, new byte[16]));
    }

    [Fact]
    public void XteaCipher_drops_the_trailing_bytes_of_a_ten_byte_key()
    {
        byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
        byte[] ten = { 1, 2, 3, 4, 5, 6, 7, 8 }, eight = (byte[])ten.Clone();
        XteaCipher.Encrypt(ten, 0, 8, key);
        XteaCipher.Encrypt(eight, 0, 8, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 });
        Assert.Equal(eight, ten);
    }

    [Fact]
    public void ImageDisk_reads_the_bytes_of_an_image_file_and_fails_to_open_a_missing_one()
    {
        string image = Path.GetTempFileName();
        var bytes = new byte[4096];
        new Random(3).NextBytes(bytes);
        File.WriteAllBytes(image, bytes);
        try
        {
            var disk = new ImageDisk(image);
            Assert.True(disk.TryOpen());
            Assert.Equal(4096L, disk.__nec427c2c4bbc82c9853bd191());
            var buffer = new byte[1100];
            Assert.True(disk.Read(3000, buffer, 1000, 100, 0));
            Assert.Equal(new ArraySegment<byte>(bytes, 3000, 1000), new ArraySegment<byte>(buffer, 100, 1000));
            // Past the end of the file the read comes back short.
            Assert.False(disk.Read(3584, buffer, 1024, 0, 0));
            Assert.Equal(1000L + 512L, disk.BytesRead);
            Assert.True(NativeMethods.CloseHandle(disk.sdm));
        }
        finally
        {
            File.Delete(image);
        }
        var missing = new ImageDisk(image + ".missing");
        Assert.False(missing.TryOpen());
        Assert.Equal(NativeMethods.pdy, missing.sdm);
    }

    static CacheBlock Block(int id, byte fill)
    {
        return new CacheBlock { nve = id, nvf = 4, nvd = new byte[] { fill, fill, fill, fill } };
    }

    [Fact]
    public void BlockCache_reuses_the_least_recently_used_slot()
    {
        var cache = new BlockCache(new CacheKey(4, 2, 10, 2));
        cache.Store(Block(1, 0x11));
        System.Threading.Thread.Sleep(5);
        cache.Store(Block(2, 0x22));
        System.Threading.Thread.Sleep(5);
        var target = new CacheBlock { nvd = new byte[4] };
        Assert.True(cache.TryGet(1, ref target));   // a read counts as use
        System.Threading.Thread.Sleep(5);
        cache.Store(Block(3, 0x33));
        Assert.False(cache.TryGet(2, ref target));
        Assert.True(cache.TryGet(3, ref target));
        Assert.Equal(new byte[] { 0x33, 0x33, 0x33, 0x33 }, target.nvd);
        Assert.True(cache.TryGet(1, ref target));
        Assert.Equal(new byte[] { 0x11, 0x11, 0x11, 0x11 }, target.nvd);
    }
}
