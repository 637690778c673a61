using System;
using System.Security.Cryptography;

/// <summary>
/// Runs one value through a public-key block engine: the native provider (CryptoBlockCipher) when
/// asked for and available, else the managed CipherTransform.
/// </summary>
internal sealed class Verifier
{
	private readonly CryptoBase engine;

	public Verifier(bool forEncryption, KeyBlob key, bool useNativeProvider)
	{
		CryptoBase native = useNativeProvider ? CryptoBlockCipher.Create(forEncryption, key) : null;
		engine = native ?? new CipherTransform(forEncryption, key);
	}

	/// <summary>
	/// Transforms data as one block; data longer than the engine's input block is refused.
	/// </summary>
	public byte[] Process(byte[] data, RandomNumberGenerator random)
	{
		CryptoBlockCipher native = engine as CryptoBlockCipher;
		CipherTransform managed = engine as CipherTransform;
		int inputSize = native != null ? native.InputBlockSize : managed.GetInputBlockSize();
		int outputSize = native != null ? native.OutputBlockSize : managed.GetOutputBlockSize();
		if (data.Length > inputSize)
		{
			throw new CryptographicException();
		}
		byte[] output = new byte[outputSize];
		int written = native != null
			? native.Transform(data, 0, data.Length, output, 0, random)
			: managed.TransformBlock(data, 0, data.Length, output, 0, random);
		if (written != output.Length)
		{
			Array.Resize(ref output, written);
		}
		return output;
	}
}
