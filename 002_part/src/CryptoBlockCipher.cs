/*
 * Builds a block transform from a key given as a modulus and an exponent, using a native algorithm
 * provider. Create shields callers from construction failures behind a static availability flag.
 * The constructor derives the block sizes from the modulus bit length, opens the provider,
 * serializes the key into a header-plus-bytes blob and imports it. Transform right-aligns each
 * input block in a zero-filled buffer, runs the native Encrypt call and copies out the trailing
 * OutputBlockSize bytes. Dispose releases both native handles.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

internal sealed class CryptoBlockCipher : CryptoBase, IDisposable
{
  /// <summary>
  /// Shared by all instances. Once it turns false, every later Create returns null without trying
  /// again.
  /// </summary>
  private static bool isAvailable = true;

  public static CryptoBlockCipher Create(bool expanding, KeyBlob keyBlob)
  {
    if (!isAvailable)
    {
      return null;
    }
    // A false result here disables the class for the rest of the process, not just for this call.
    if (!OsVersionChecker.IsInteractiveSafe())
    {
      isAvailable = false;
      return null;
    }
    CryptoBlockCipher retVal = null;
    try
    {
      retVal = new CryptoBlockCipher(expanding, keyBlob);
    }
    catch
    {
      retVal?.Dispose();
      retVal = null;
      // Any exception from the constructor becomes a null return and also disables later attempts.
      isAvailable = false;
    }
    return retVal;
  }

  protected NativeMethods.ProviderHandle providerHandle;
  protected NativeMethods.KeyHandle keyHandle;
  protected int blockSize;
  private int inputBlockSize;
  private int outputBlockSize;
  private byte[] inputBuffer;
  private byte[] outputBuffer;
  private bool buffersCreated;

  public int InputBlockSize
  {
    get => this.inputBlockSize;
    private set => this.inputBlockSize = value;
  }

  public int OutputBlockSize
  {
    get => this.outputBlockSize;
    private set => this.outputBlockSize = value;
  }

  /// <summary>
  /// For a 2048-bit key: expanding gives (2048-1)/8 = 255 input bytes, otherwise (2048+7)/8 = 256.
  /// </summary>
  private static int ComputeInputBlockSize(int keySize, bool expanding)
  {
    if (!expanding)
    {
      return (keySize + 7) / 8;
    }

    return (keySize - 1) / 8;
  }

  /// <summary>
  /// This is the mirror of the input size: a 2048-bit key gives 256 output bytes when expanding and
  /// 255 when not.
  /// </summary>
  private static int ComputeOutputBlockSize(int keySize, bool expanding)
  {
    if (!expanding)
    {
      return (keySize - 1) / 8;
    }

    return (keySize + 7) / 8;
  }

  private static int ComputeBlockSize(int keySize)
  {
    return (keySize + 7) / 8;
  }

  protected CryptoBlockCipher(bool expanding, KeyBlob keyBlob)
  {
    if (keyBlob == null) throw new ArgumentNullException(StringTable.Get(751362671));
    int size = keyBlob.GetModulus().GetBitLength();
    // The block size is the full byte length of the modulus, rounded up. Both work buffers are
    // this long.
    this.blockSize = CryptoBlockCipher.ComputeBlockSize(size);
    this.InputBlockSize = CryptoBlockCipher.ComputeInputBlockSize(size, expanding);
    this.OutputBlockSize = CryptoBlockCipher.ComputeOutputBlockSize(size, expanding);
    NativeMethods.ThrowIfFailed(NativeMethods.OpenAlgorithmProvider(out this.providerHandle, StringTable.Get(751363486), 0u));
    string blobType;
    byte[] blob = this.GetKeyBlob(keyBlob, out blobType);
    NativeMethods.ThrowIfFailed(NativeMethods.ImportKeyPair(this.providerHandle, IntPtr.Zero, blobType, IntPtr.Zero, out this.keyHandle, blob, blob.Length, 64u));
  }

  /// <summary>
  /// The buffers are created on the first Transform and reused by every later call on this
  /// instance.
  /// </summary>
  private void EnsureBuffers()
  {
    if (!this.buffersCreated)
    {
      this.inputBuffer = new byte[this.blockSize];
      this.outputBuffer = new byte[this.blockSize];
      this.buffersCreated = true;
    }
  }

  public int Transform(byte[] input, int inputOffset, int inputCount, byte[] output, int outputOffset, RandomNumberGenerator rng)
  {
    this.EnsureBuffers();
    byte[] buffer = this.inputBuffer;
    // Input is right-aligned with zeros in front. With blockSize 256 and inputCount 255, empty is
    // 1, byte 0 is cleared and the input fills bytes 1 through 255. An inputCount above blockSize
    // makes empty negative, and the copy then throws.
    int empty = buffer.Length - inputCount;
    if (empty > 0)
    {
      Array.Clear(buffer, 0, empty);
    }

    Buffer.BlockCopy(input, inputOffset, buffer, empty, inputCount);
    int resultLength;
    NativeMethods.ThrowIfFailed(NativeMethods.Encrypt(this.keyHandle, buffer, buffer.Length, IntPtr.Zero, this.outputBuffer, this.blockSize, out resultLength, 1));
    int hLen = this.OutputBlockSize;
    // Only the trailing hLen bytes are kept. A resultLength of 256 with hLen 255 gives idxS 1, so
    // the first byte of the native output is dropped.
    int idxS = resultLength - hLen;
    Buffer.BlockCopy(this.outputBuffer, idxS, output, outputOffset, hLen);
    return hLen;
  }

  protected byte[] GetKeyBlob(KeyBlob keyBlob, out string blobType)
  {
    blobType = StringTable.Get(751363552);
    return CryptoBlockCipher.SerializeKeyBlob(keyBlob);
  }

  protected static byte[] SerializeKeyBlob(KeyBlob keyBlob)
  {
    int dataLen = Marshal.SizeOf(typeof(NativeMethods.BlobHeader));
    // The blob length is the header size plus the exponent and modulus byte lengths, with no other
    // padding.
    byte[] factory = new byte[dataLen + keyBlob.GetExponent().GetByteLength() + keyBlob.GetModulus().GetByteLength()];
    CryptoBlockCipher.WriteHeader(new NativeMethods.BlobHeader()
    {
      Magic = 826364754u,
      BitLength = keyBlob.GetModulus().GetBitLength(),
      ExponentLength = keyBlob.GetExponent().GetByteLength(),
      ModulusLength = keyBlob.GetModulus().GetByteLength()
    }, factory, 0);
    {
      // The exponent bytes follow the header directly and the modulus follows them. CopyTo's
      // return value advances idx.
      int idx = dataLen;
      idx += keyBlob.GetExponent().CopyTo(factory, idx);
      idx += keyBlob.GetModulus().CopyTo(factory, idx);
      return factory;
    }
  }

  protected static void WriteHeader(NativeMethods.BlobHeader data, byte[] factory, int offset)
  {
    int dataLen = Marshal.SizeOf(data);
    // Rejects a target array too short to hold the marshalled header at offset.
    if (offset + dataLen > factory.Length)
    {
      throw new ArgumentException(StringTable.Get(751363548));
    }

    // The marshal-copy-free sequence runs inside a finally block, so on the .NET Framework a
    // thread abort cannot interrupt it between allocation and release.
    try
    {
    }
    finally
    {
      IntPtr buffer = Marshal.AllocHGlobal(dataLen);
      Marshal.StructureToPtr(data, buffer, false);
      Marshal.Copy(buffer, factory, offset, dataLen);
      Marshal.DestroyStructure(buffer, typeof(NativeMethods.BlobHeader));
      Marshal.FreeHGlobal(buffer);
    }
  }

  public void Dispose()
  {
    // Each handle is nulled after disposal, so calling Dispose a second time does nothing.
    if (this.providerHandle != null)
    {
      this.providerHandle.Dispose();
      this.providerHandle = null;
    }

    if (this.keyHandle != null)
    {
      this.keyHandle.Dispose();
      this.keyHandle = null;
    }
  }
}
