using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Turns values into bytes for signing (strings as UTF-8, byte arrays as they are, numbers
/// little-endian, collections item by item), and computes a value's signature block: SHA-256 of
/// the salt and the value's bytes, run through the verifier's public-key engine.
/// </summary>
internal static class Hasher
{
	public static byte[] hyk(object value)
	{
		using (MemoryStream stream = new MemoryStream())
		{
			Write(stream, value);
			return stream.ToArray();
		}
	}

	public static byte[] hyk(object value, ulong salt, Verifier verifier, RandomNumberGenerator random)
	{
		byte[] data = hyk(value);
		byte[] digest;
		using (SHA256 sha = SHA256.Create())
		{
			byte[] saltBytes = BitConverter.GetBytes(salt);
			sha.TransformBlock(saltBytes, 0, saltBytes.Length, null, 0);
			sha.TransformFinalBlock(data, 0, data.Length);
			digest = sha.Hash;
		}
		return verifier.Process(digest, random);
	}

	private static void Write(Stream stream, object value)
	{
		byte[] bytes;
		switch (value)
		{
		case null:
			throw new ArgumentNullException(nameof(value));
		case string text:
			bytes = Encoding.UTF8.GetBytes(text);
			break;
		case byte[] array:
			bytes = array;
			break;
		case bool flag:
			bytes = BitConverter.GetBytes(flag);
			break;
		case char character:
			bytes = BitConverter.GetBytes(character);
			break;
		case byte small:
			bytes = new[] { small };
			break;
		case short number:
			bytes = BitConverter.GetBytes(number);
			break;
		case int number:
			bytes = BitConverter.GetBytes(number);
			break;
		case long number:
			bytes = BitConverter.GetBytes(number);
			break;
		case ushort number:
			bytes = BitConverter.GetBytes(number);
			break;
		case uint number:
			bytes = BitConverter.GetBytes(number);
			break;
		case ulong number:
			bytes = BitConverter.GetBytes(number);
			break;
		case double number:
			bytes = BitConverter.GetBytes(number);
			break;
		case DateTime time:
			bytes = BitConverter.GetBytes(time.ToBinary());
			break;
		case Guid id:
			bytes = id.ToByteArray();
			break;
		case IEnumerable items:
			foreach (object item in items)
			{
				Write(stream, item);
			}
			return;
		default:
			bytes = Encoding.UTF8.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
			break;
		}
		stream.Write(bytes, 0, bytes.Length);
	}
}
