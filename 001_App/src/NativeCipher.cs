/*
 * Performs block transforms with a modulus-and-exponent key through native provider calls in
 * NativeMethods. Create is the entry point. It returns null once support has been switched off,
 * when OsVersionChecker says no, or when construction throws; the last two cases also switch
 * support off for all later calls. The constructor derives block sizes from the modulus bit
 * length, opens a provider and imports a key blob. TransformBlock pads input into reused buffers,
 * runs the native call and copies the trailing output bytes. Dispose releases both handles.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using co = NativeMethods;
using dg = CryptoBase;
using dv = KeyBlob;
using ed = OsVersionChecker;

internal sealed class NativeCipher : dg, IDisposable
{
	protected co.ProviderHandle contextHandle;

	protected co.KeyHandle keyHandle;

	protected int blockSizeBytes;

	private int inputBlockSize;

	private int outputBlockSize;

	private byte[] inputBuffer;

	private byte[] outputBuffer;

	private bool buffersAllocated;

	protected NativeCipher(bool forEncryption, dv key)
	{
		if (key == null)
		{
			throw new System.ArgumentNullException(StringDecoder.LookupString(-1424900516));
		}

		int num = key.GetModulus().GetBitLength();
		blockSizeBytes = ComputeBlockSizeBytes(num);
		SetInputBlockSize(ComputeInputBlockSize(num, forEncryption));
		SetOutputBlockSize(ComputeOutputBlockSize(num, forEncryption));
		co.ThrowIfFailed(co.OpenAlgorithmProvider(out contextHandle, StringDecoder.LookupString(-1424901715), 0u));
		string blobType;
		byte[] array = GetKeyBlob(key, out blobType);
		co.ThrowIfFailed(co.ImportKeyPair(contextHandle, System.IntPtr.Zero, blobType, System.IntPtr.Zero, out keyHandle, array, array.Length, 64u));
	}

	/// <summary>
	/// Static and shared by all callers: once set false, every later Create returns null without
	/// trying again.
	/// </summary>
	private static bool IsSupported { get; set; } = true;

	public static NativeCipher Create(bool forEncryption, dv key)
	{
		if (!IsSupported)
		{
			return null;
		}

		if (!ed.IsInteractiveSafe())
		{
			IsSupported = false;
			return null;
		}

		NativeCipher cipher = null;
		try
		{
			cipher = new NativeCipher(forEncryption, key);
		}
		catch
		{
			if (cipher != null)
			{
				cipher.Dispose();
			}

			IsSupported = false;
			return null;
		}

		return cipher;
	}

	public int GetInputBlockSize()
	{
		return inputBlockSize;
	}

	private void SetInputBlockSize(int value)
	{
		inputBlockSize = value;
	}

	public int GetOutputBlockSize()
	{
		return outputBlockSize;
	}

	private void SetOutputBlockSize(int value)
	{
		outputBlockSize = value;
	}

	/// <summary>
	/// Example for a 2048-bit modulus: encryption takes (2047)/8 = 255 input bytes and gives
	/// (2055)/8 = 256 output bytes, and decryption swaps these two sizes.
	/// </summary>
	private static int ComputeInputBlockSize(int bits, bool forEncryption)
	{
		if (!forEncryption)
		{
			return (bits + 7) / 8;
		}

		return (bits - 1) / 8;
	}

	private static int ComputeOutputBlockSize(int bits, bool forEncryption)
	{
		if (!forEncryption)
		{
			return (bits - 1) / 8;
		}

		return (bits + 7) / 8;
	}

	private static int ComputeBlockSizeBytes(int bits)
	{
		return (bits + 7) / 8;
	}

	/// <summary>
	/// Buffers are allocated on first use and reused by every later TransformBlock call on this
	/// instance.
	/// </summary>
	private void EnsureBuffers()
	{
		if (!buffersAllocated)
		{
			inputBuffer = new byte[blockSizeBytes];
			outputBuffer = new byte[blockSizeBytes];
			buffersAllocated = true;
		}
	}

	public int TransformBlock(byte[] data, int offset, int count, byte[] output, int outOffset, RandomNumberGenerator random)
	{
		EnsureBuffers();
		byte[] array = inputBuffer;
		// Right-aligns the input in the buffer: for example, 255 bytes into a 256-byte buffer
		// leave one leading zero. If count exceeds the buffer length, num is negative and
		// BlockCopy throws.
		int num = array.Length - count;
		if (num > 0)
		{
			// The clear is needed because the buffer is reused; without it, bytes from the
			// previous call would remain in front of shorter input.
			System.Array.Clear((System.Array)array, 0, num);
		}

		System.Buffer.BlockCopy((System.Array)data, offset, (System.Array)array, num, count);
		int num2;
		int num3;
		int required;
		co.ThrowIfFailed(co.Encrypt(keyHandle, array, array.Length, System.IntPtr.Zero, outputBuffer, blockSizeBytes, out required, 1));
		num2 = GetOutputBlockSize();
		// Copies only the last GetOutputBlockSize bytes of what the native call reported writing,
		// dropping any leading bytes beyond the output block size.
		num3 = required - num2;
		System.Buffer.BlockCopy((System.Array)outputBuffer, num3, (System.Array)output, outOffset, num2);
		return num2;
	}

	protected byte[] GetKeyBlob(dv key, out string blobType)
	{
		blobType = StringDecoder.LookupString(-1424901677);
		return BuildHeaderBlob(key);
	}

	protected static byte[] BuildHeaderBlob(dv key)
	{
		int num = Marshal.SizeOf(typeof(co.BlobHeader));
		// The blob layout is the header structure, then the exponent bytes, then the modulus
		// bytes; each CopyTo returns the bytes it wrote, which advances num2.
		byte[] array = new byte[num + key.GetExponent().GetByteLength() + key.GetModulus().GetByteLength()];
		WriteStructure(new co.BlobHeader
		{
			Magic = 826364754u,
			BitLength = key.GetModulus().GetBitLength(),
			ExponentLength = key.GetExponent().GetByteLength(),
			ModulusLength = key.GetModulus().GetByteLength()
		}, array, 0);
		int num2 = num;
		num2 += key.GetExponent().CopyTo(array, num2);
		num2 += key.GetModulus().CopyTo(array, num2);
		return array;
	}

	protected static void WriteStructure(co.BlobHeader header, byte[] buffer, int num)
	{
		int num2 = Marshal.SizeOf(header);
		// Checks that the structure fits in the buffer before any unmanaged memory is allocated.
		if (num + num2 > buffer.Length)
		{
			throw new System.ArgumentException(StringDecoder.LookupString(-1424901649));
		}

		// The work sits in a finally block, which a thread abort cannot interrupt, so the
		// unmanaged allocation is always freed once it is made.
		try
		{
		}
		finally
		{
			System.IntPtr intPtr = Marshal.AllocHGlobal(num2);
			Marshal.StructureToPtr(header, intPtr, fDeleteOld: false);
			Marshal.Copy(intPtr, buffer, num, num2);
			Marshal.DestroyStructure(intPtr, typeof(co.BlobHeader));
			Marshal.FreeHGlobal(intPtr);
		}
	}

	public void Dispose()
	{
		// Each field is set to null after disposal, so calling Dispose again skips handles that
		// are already released.
		if (contextHandle != null)
		{
			contextHandle.Dispose();
			contextHandle = null;
		}

		if (keyHandle != null)
		{
			keyHandle.Dispose();
			keyHandle = null;
		}
	}
}
