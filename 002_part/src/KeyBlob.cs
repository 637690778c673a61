/// <summary>
/// A public-key pair of numbers: the modulus and the exponent (the flag says whether it is the
/// private one; only public keys are used). GetParameters/GetKey are the modulus/exponent under the names the block engine uses.
/// </summary>
internal sealed class KeyBlob
{
	private readonly SeedValue modulus;

	private readonly SeedValue exponent;

	public KeyBlob(bool isPrivate, SeedValue modulus, SeedValue exponent)
	{
		this.modulus = modulus;
		this.exponent = exponent;
	}

	public SeedValue GetModulus()
	{
		return modulus;
	}

	public SeedValue GetExponent()
	{
		return exponent;
	}

	public SeedValue GetParameters()
	{
		return modulus;
	}

	public SeedValue GetKey()
	{
		return exponent;
	}
}
