using System.Security.Cryptography;

/// <summary>
/// Block transform done in managed code by eq. The block sizes are fixed at construction.
/// </summary>
internal sealed class CipherTransform : dg
{
	private eq engine;

	private readonly int inputBlockSize;

	private readonly int outputBlockSize;

	public CipherTransform(bool forEncryption, dv key)
	{
		engine = new eq();
		engine.dnm(forEncryption, key);
		inputBlockSize = engine.dnn();
		outputBlockSize = engine.dnp();
	}

	public int GetInputBlockSize()
	{
		return inputBlockSize;
	}

	public int GetOutputBlockSize()
	{
		return outputBlockSize;
	}

	/// <summary>
	/// Turns the input bytes into a number, processes it, and writes the result to output. Returns
	/// the number of bytes written.
	/// </summary>
	public int TransformBlock(byte[] input, int inputOffset, int count, byte[] output, int outputOffset, RandomNumberGenerator random)
	{
		cw cw = engine.dnt(input, inputOffset, count);
		cw cw2 = engine.dnv(cw);
		return engine.dnu(cw2, output, outputOffset);
	}
}
