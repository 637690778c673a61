/*
 * Computes MD5 through native functions in Native.dll, keeping the running context in a 256-byte
 * buffer that each native call updates. Init, Update and Final forward that buffer, and Final
 * writes the digest's two 64-bit halves into the inherited digestLow and digestHigh. The static
 * constructor runs a self-test once when the type loads. It checks both the streaming path and the
 * one-shot MD5Calc against fixed expected halves for several ASCII inputs, including split and
 * offset appends.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;

internal sealed class Md5Digest : DigestBase
{
    /// <summary>
    /// Opaque context for the native code; CopyStateFrom copies it whole to clone a digest in
    /// progress.
    /// </summary>
    private byte[] state;

    [DllImport("Native.dll", EntryPoint = "MD5Init", CallingConvention = CallingConvention.Cdecl)]
    private static extern void NativeInit(byte[] context);

    [DllImport("Native.dll", EntryPoint = "MD5Update", CallingConvention = CallingConvention.Cdecl)]
    private static extern void NativeUpdate(byte[] context, byte[] data, long offset, long count);

    [DllImport("Native.dll", EntryPoint = "MD5Final", CallingConvention = CallingConvention.Cdecl)]
    private static extern void NativeFinal(byte[] context, ref ulong low, ref ulong high);

    [DllImport("Native.dll", EntryPoint = "MD5Calc", CallingConvention = CallingConvention.Cdecl)]
    public static extern void MD5Calc(byte[] data, long offset, long count, ref ulong low, ref ulong high);

    public Md5Digest()
    {
        state = new byte[256];
    }

    /// <summary>
    /// An exception thrown here, such as from a missing native library, surfaces as a
    /// TypeInitializationException on first use of Md5Digest.
    /// </summary>
    static Md5Digest()
    {
        Md5Digest digest = new Md5Digest();
        ulong low = 0uL;
        ulong high = 0uL;
        digest.Reset();
        digest.Append(new byte[0]);
        digest.Complete();
        digest.GetDigest(ref low, ref high);
        Trace.Assert(low == 338333539836370388uL);
        Trace.Assert(high == 9098107892288553193uL);
        byte[] pangram = Encoding.ASCII.GetBytes("The quick brown fox jumps over the lazy dog");
        Trace.Assert(pangram.Length == 43);
        digest.Reset();
        digest.Append(pangram);
        digest.Complete();
        digest.GetDigest(ref low, ref high);
        Trace.Assert(low == 9418763188557385886uL);
        Trace.Assert(high == 15427542602800289899uL);
        byte[] sentence = Encoding.ASCII.GetBytes("The quick brown fox jumps over the lazy dog.");
        Trace.Assert(sentence.Length == 44);
        digest.Reset();
        digest.Append(sentence);
        digest.Complete();
        digest.GetDigest(ref low, ref high);
        Trace.Assert(low == 2088492172365650404uL);
        Trace.Assert(high == 15045157324253522080uL);
        MD5Calc(new byte[0], 0L, 0L, ref low, ref high);
        Trace.Assert(low == 338333539836370388uL);
        Trace.Assert(high == 9098107892288553193uL);
        MD5Calc(pangram, 0L, pangram.Length, ref low, ref high);
        Trace.Assert(low == 9418763188557385886uL);
        Trace.Assert(high == 15427542602800289899uL);
        MD5Calc(sentence, 0L, sentence.Length, ref low, ref high);
        Trace.Assert(low == 2088492172365650404uL);
        Trace.Assert(high == 15045157324253522080uL);
        digest.Reset();
        digest.Append(sentence, 0L, 10L);
        // The second append covers the remaining 34 bytes, so the split input must hash exactly
        // like the whole 44-byte sentence.
        digest.Append(sentence, 10L, checked((long)(unchecked((ulong)sentence.Length) - 10uL)));
        digest.Complete();
        digest.GetDigest(ref low, ref high);
        Trace.Assert(low == 2088492172365650404uL);
        Trace.Assert(high == 15045157324253522080uL);
        // Ten copies of the ten digits give a 100-byte input, which spans more than one 64-byte
        // MD5 block.
        byte[] digits = Encoding.ASCII.GetBytes(string.Join(string.Empty, Enumerable.Repeat("1234567890", 10)));
        Trace.Assert(digits.Length == 100);
        digest.Reset();
        digest.Append(digits);
        digest.Complete();
        digest.GetDigest(ref low, ref high);
        Trace.Assert(low == 222757226802055290uL);
        Trace.Assert(high == 8115866591096795877uL);
        MD5Calc(digits, 0L, digits.Length, ref low, ref high);
        Trace.Assert(low == 222757226802055290uL);
        Trace.Assert(high == 8115866591096795877uL);
        byte[] prefixedDigits = Encoding.ASCII.GetBytes("1" + string.Join(string.Empty, Enumerable.Repeat("1234567890", 10)));
        Trace.Assert(prefixedDigits.Length == 101);
        digest.Reset();
        // Offset 1 skips the leading character, so hashing the remaining 100 bytes must match the
        // plain digit string.
        digest.Append(prefixedDigits, 1L, 100L);
        digest.Complete();
        digest.GetDigest(ref low, ref high);
        Trace.Assert(low == 222757226802055290uL);
        Trace.Assert(high == 8115866591096795877uL);
        MD5Calc(prefixedDigits, 1L, 100L, ref low, ref high);
        Trace.Assert(low == 222757226802055290uL);
        Trace.Assert(high == 8115866591096795877uL);
    }

    protected override void CopyStateFrom(DigestBase source)
    {
        // Throws InvalidCastException if source is not an Md5Digest; exactly 256 bytes are copied,
        // matching the buffer size.
        Array.Copy(((Md5Digest)source).state, state, 256);
    }

    protected override void Init()
    {
        NativeInit(state);
    }

    protected override void Update(byte[] data, long offset, long count)
    {
        NativeUpdate(state, data, offset, count);
    }

    protected override void Final()
    {
        NativeFinal(state, ref digestLow, ref digestHigh);
    }
}
