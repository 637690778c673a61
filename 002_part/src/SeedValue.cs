using System;
using System.Numerics;

/// <summary>
/// A non-negative big number for the public-key blocks (modulus, exponent, block values), made from
/// big-endian magnitude bytes with a sign, and written back as big-endian bytes.
/// </summary>
internal sealed class SeedValue
{
	private readonly BigInteger value;

	private SeedValue(BigInteger value)
	{
		this.value = value;
	}

	public SeedValue(int sign, byte[] magnitude)
		: this(sign, magnitude, 0, magnitude.Length)
	{
	}

	/// <summary>
	/// Reads length big-endian bytes from data at offset; sign -1 negates, 0 requires a zero value.
	/// </summary>
	public SeedValue(int sign, byte[] data, int offset, int length)
	{
		if (sign < -1 || sign > 1)
		{
			throw new FormatException();
		}
		byte[] littleEndian = new byte[length + 1];
		for (int i = 0; i < length; i++)
		{
			littleEndian[i] = data[offset + length - 1 - i];
		}
		BigInteger magnitude = new BigInteger(littleEndian);
		if (sign == 0 && !magnitude.IsZero)
		{
			throw new FormatException();
		}
		value = sign < 0 ? -magnitude : magnitude;
	}

	public static SeedValue ljo(ulong number)
	{
		return new SeedValue(new BigInteger(number));
	}

	/// <summary>Bits of the magnitude: 65537 gives 17, zero gives 0.</summary>
	public int GetBitLength()
	{
		BigInteger v = BigInteger.Abs(value);
		int bits = 0;
		while (!v.IsZero)
		{
			v >>= 1;
			bits++;
		}
		return bits;
	}

	/// <summary>Bytes of the magnitude without leading zeros (at least one).</summary>
	public int GetByteLength()
	{
		return Math.Max(1, (GetBitLength() + 7) / 8);
	}

	public int GetLength()
	{
		return GetByteLength();
	}

	/// <summary>Writes the big-endian magnitude at offset and returns how many bytes it took.</summary>
	public int CopyTo(byte[] buffer, int offset)
	{
		byte[] littleEndian = BigInteger.Abs(value).ToByteArray();
		int length = GetByteLength();
		for (int i = 0; i < length; i++)
		{
			buffer[offset + i] = littleEndian[length - 1 - i];
		}
		return length;
	}

	public void Apply(byte[] buffer, int offset)
	{
		CopyTo(buffer, offset);
	}

	/// <summary>This value raised to exponent, modulo modulus.</summary>
	public SeedValue Apply(SeedValue exponent, SeedValue modulus)
	{
		return new SeedValue(BigInteger.ModPow(value, exponent.value, modulus.value));
	}
}
