/*
 * Wraps a ByteCountCalculator engine behind the CryptoBase block interface. The constructor
 * configures the engine for one direction and key, then caches its two counts as the input and
 * output block sizes. TransformBlock runs each call's bytes through segment creation,
 * materialization and padded writing.
 */
using System.Security.Cryptography;
using cw = SeedValue;
using dg = CryptoBase;
using dv = KeyBlob;
using eq = ByteCountCalculator;

internal sealed class CipherTransform : dg
{
	private eq engine;

	private readonly int inputBlockSize;

	private readonly int outputBlockSize;

	public CipherTransform(bool forEncryption, dv key)
	{
		engine = new eq();
		engine.Configure(forEncryption, key);
		inputBlockSize = engine.FirstCount();
		outputBlockSize = engine.SecondCount();
	}

	public int GetInputBlockSize()
	{
		return inputBlockSize;
	}

	public int GetOutputBlockSize()
	{
		return outputBlockSize;
	}

	public int TransformBlock(byte[] input, int inputOffset, int count, byte[] output, int outputOffset, RandomNumberGenerator random)
	{
		cw cw = engine.CreateSegment(input, inputOffset, count);
		cw cw2 = engine.Materialize(cw);
		return engine.WritePadded(cw2, output, outputOffset);
	}
}
