/*
 * Verifies and produces signature bytes over objects. VerifySignature rejects a null signature and
 * handles values that contain nulls according to nullBehavior. It then lazily builds one shared
 * Verifier from the fixed modulus and exponent 65537 under a lock, hashes the value with the seed
 * and compares the bytes. SignObjects hashes each value in turn, concatenates the hashes, and
 * passes the result with the seed to PrefixedBuffer, which unframes it with the secret.
 */
using cw = SeedValue;
using dl = PrefixedBuffer;
using dv = KeyBlob;
using eb = Verifier;
using h = Hasher;

internal static class CryptoHelper
{
	private static eb signer;
	private static bool initialized;

	private static readonly cw publicExponent = cw.ljo(65537uL);

	private static readonly byte[] modulus = GetModulus();

	private static readonly object syncRoot = new object();

	private static void EnsureInitialized()
	{
		// Double-checked locking: the outer test skips the lock once setup is done, and the inner
		// test stops a thread that waited on the lock from building the verifier a second time.
		// initialized is assigned only after signer.
		if (!initialized)
		{
			object obj = syncRoot;
			System.Threading.Monitor.Enter(obj);
			try
			{
				if (!initialized)
				{
					cw m = new cw(1, modulus);
					dv dv = new dv(false, m, publicExponent);
					signer = new eb(true, dv, false);
					initialized = true;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(obj);
			}
		}
	}

	private static byte[] GetModulus()
	{
		// Placeholder for the 256-byte RSA public key modulus.
		return new byte[256];
	}

	public static bool VerifySignature(object value, byte[] signature, ulong seed, int nullBehavior)
	{
		if (signature == null)
		{
			return false;
		}

		// ContainsNull recurses into enumerables, so a list holding a null element also takes this
		// path, not just a null value.
		if (ContainsNull(value))
		{
			// nullBehavior 0 returns false, 1 throws ArgumentNullException, 2 throws
			// NullReferenceException, and any other value throws ArgumentOutOfRangeException.
			switch (nullBehavior)
			{
			default:
				throw new System.ArgumentOutOfRangeException(StringDecoder.LookupString(-1424902260));
			case 1:
				throw new System.ArgumentNullException(StringDecoder.LookupString(-1424902280));
			case 2:
				throw new System.NullReferenceException(StringDecoder.LookupString(-1424902280));
			case 0:
				return false;
			}
		}

		// Must run before the hash, because the hash call reads the shared signer field that this
		// call assigns.
		EnsureInitialized();
		byte[] computed = h.hyk(value, seed, signer, null);
		return BytesEqual(signature, computed);
	}

	/// <summary>
	/// Returns false on a length mismatch before comparing any bytes; otherwise it stops at the
	/// first differing byte.
	/// </summary>
	private static bool BytesEqual(byte[] expected, byte[] actual)
	{
		if (expected.Length != actual.Length)
		{
			return false;
		}

		for (int i = 0; i < expected.Length; i++)
		{
			if (expected[i] != actual[i])
			{
				return false;
			}
		}

		return true;
	}

	public static byte[] SignObjects(object[] values, byte[] secret, ulong seed)
	{
		if (values == null)
		{
			throw new System.ArgumentNullException(StringDecoder.LookupString(-1424902245));
		}

		if (secret == null)
		{
			throw new System.ArgumentNullException(StringDecoder.LookupString(-1424902226));
		}

		byte[] array;
		byte[] buffer;

		using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
		{
			object[] array2 = values;
			// Hashes are appended in array order, so reordering values changes the result; an
			// empty array gives an empty buffer.
			foreach (object o in array2)
			{
				array = h.hyk(o);
				memoryStream.Write(array, 0, array.Length);
			}

			buffer = memoryStream.ToArray();
		}

		dl dl = new dl(buffer, (long)seed);
		return dl.Unframe(secret);
	}

	/// <summary>
	/// Strings are excluded even though they enumerate chars, so they count as one value. Nested
	/// enumerables are searched recursively, e.g. new object[] { 1, new object[] { null } } returns
	/// true.
	/// </summary>
	internal static bool ContainsNull(object obj)
	{
		if (obj == null)
		{
			return true;
		}

		if (!(obj is string) && obj is System.Collections.IEnumerable enumerable)
		{
			foreach (object item in enumerable)
			{
				if (ContainsNull(item))
				{
					return true;
				}
			}
		}

		return false;
	}
}
