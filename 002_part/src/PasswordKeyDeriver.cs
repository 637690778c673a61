using System;
using System.Security.Cryptography;

/// <summary>
/// Managed PBKDF2 with HMAC-SHA1 (RFC 2898), the same output stream as Rfc2898DeriveBytes, for
/// when the framework deriver can't be used. Successive GetBytes calls continue the stream.
/// </summary>
internal sealed class PasswordKeyDeriver : DeriveBytes
{
	private readonly HMACSHA1 hmac;

	private readonly byte[] salt;

	private readonly int iterations;

	private uint blockIndex;

	private byte[] pending = new byte[0];

	private int pendingOffset;

	public PasswordKeyDeriver(byte[] password, byte[] salt, int iterations)
	{
		if (password == null || salt == null)
		{
			throw new ArgumentNullException();
		}
		if (iterations < 1)
		{
			throw new ArgumentOutOfRangeException(nameof(iterations));
		}
		hmac = new HMACSHA1(password);
		this.salt = (byte[])salt.Clone();
		this.iterations = iterations;
	}

	public override byte[] GetBytes(int count)
	{
		if (count <= 0)
		{
			throw new ArgumentOutOfRangeException(nameof(count));
		}
		byte[] output = new byte[count];
		int written = 0;
		while (written < count)
		{
			if (pendingOffset == pending.Length)
			{
				pending = NextBlock();
				pendingOffset = 0;
			}
			int take = Math.Min(count - written, pending.Length - pendingOffset);
			Buffer.BlockCopy(pending, pendingOffset, output, written, take);
			pendingOffset += take;
			written += take;
		}
		return output;
	}

	public override void Reset()
	{
		blockIndex = 0;
		pending = new byte[0];
		pendingOffset = 0;
	}

	/// <summary>T_i = U_1 xor ... xor U_c, U_1 = HMAC(P, S || INT(i)), U_j = HMAC(P, U_{j-1}).</summary>
	private byte[] NextBlock()
	{
		blockIndex++;
		byte[] first = new byte[salt.Length + 4];
		Buffer.BlockCopy(salt, 0, first, 0, salt.Length);
		first[salt.Length] = (byte)(blockIndex >> 24);
		first[salt.Length + 1] = (byte)(blockIndex >> 16);
		first[salt.Length + 2] = (byte)(blockIndex >> 8);
		first[salt.Length + 3] = (byte)blockIndex;
		byte[] u = hmac.ComputeHash(first);
		byte[] block = (byte[])u.Clone();
		for (int i = 1; i < iterations; i++)
		{
			u = hmac.ComputeHash(u);
			for (int j = 0; j < block.Length; j++)
			{
				block[j] ^= u[j];
			}
		}
		return block;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			hmac.Dispose();
		}
		base.Dispose(disposing);
	}
}
