/*
 * A static routine scrambles a byte range in place under a key of at most 16 bytes. Encrypt checks
 * the range and packs it into little-endian 32-bit words. EncryptBlock then runs mixing rounds
 * over all the words together, calling Mix for each step, and the result is unpacked over the same
 * bytes. Two value-type vectors of 64-bit integers follow. Their operators forward to named static
 * methods that work per component, and each type also supplies equality, hashing, formatting,
 * component minimum and maximum, and its marshaled size.
 */
using System;

internal static class XteaCipher {
	/// <summary>
	/// The range must be a multiple of 4 and at least 8 bytes, so 12 bytes become 3 words. An empty
	/// data array returns before any check, so its offset and count go unvalidated.
	/// </summary>
	public static void Encrypt(byte[] data, int offset, int count, byte[] key) {
		if (data.Length == 0)
			return;
		if (offset + count > data.Length || count % 4 != 0 || count < 8) throw new ArgumentException(StringTable.hif(751362584));

		// The key goes into four words that start at zero, so a shorter key leaves its missing
		// words zero. An 8-byte key, for example, fills only keyWords[0] and keyWords[1].
		if (key == null || key.Length > 16)
		{
			throw new ArgumentNullException(StringTable.hif(751362573));
		}

		// The rounds work on this copy, so the caller's bytes change only in the final unpacking
		// step.
		var values = new uint[count / 4];
		ToUInt32Array(data, offset, count, values, 0);
		var keyWords = new uint[4];
		ToUInt32Array(key, 0, key.Length, keyWords, 0);
		EncryptBlock(values, keyWords);
		ToByteArray(values, 0, values.Length, data, offset);
	}

	private static void EncryptBlock(uint[] values, uint[] key) {
		// Fewer than two words give nothing to mix with a neighbour, so the array is left
		// unchanged. Encrypt never sends fewer than two, since it demands 8 bytes.
		var last = values.Length - 1;

		if (last < 1)
			return;

		uint next;
		var previous = values[last];
		uint sum = 0;

		// Fewer words get more rounds. Two words give 6 + 26 = 32 rounds and four give 6 + 13 =
		// 19. From 53 words on, only 6 rounds run.
		var rounds = 6 + 52 / (last + 1);
		while (0 < rounds--)
		{
			// sum grows by a fixed step each round and wraps past uint.MaxValue when unchecked.
			// Its bits 2 and 3 form selector, which helps choose the key word.
			sum += 0x9E3779B9;
			var selector = sum >> 2 & 3;

			int index;

			// Each word is increased by a mix of two neighbours: previous, the word on its left
			// that was already updated this round, and next, the right-hand word not yet updated.
			// This spreads a change in any word along the whole array.
			for (index = 0; index < last; index++)
			{
				next = values[index + 1];

				previous = values[index] += Mix(sum, next, previous, index, selector, key);
			}

			// The last word wraps around, so its right neighbour is word 0, already updated this
			// round. The loop left index equal to last, and that value picks the key word.
			next = values[0];

			previous = values[last] += Mix(sum, next, previous, index, selector, key);
		}
	}

	private static uint Mix(uint sum, uint next, uint previous, Int32 index, uint selector, uint[] key) {
		// (index & 3) ^ selector always falls in 0 to 3. For example, index 5 with selector 2
		// gives 1 ^ 2 = 3.
		return (((previous >> 5) ^ (next << 2)) + ((next >> 3) ^ (previous << 4))) ^ ((sum ^ next) + (key[(index & 3) ^ selector] ^ previous));
	}

	/// <summary>
	/// Bytes are packed little-endian, so 01 02 03 04 becomes 0x04030201. The method throws if the
	/// source range or the target room is too short.
	/// </summary>
	private static uint[] ToUInt32Array(byte[] source, Int32 offset, Int32 count, uint[] target, Int32 targetOffset) {
		if (offset + count > source.Length) throw new ArgumentException();
		var wordCount = count / 4;

		if (targetOffset + wordCount > target.Length) throw new ArgumentException();

		// A trailing group of fewer than four bytes is left out: only whole words are converted.
		var end = offset + wordCount * 4;

		for (var position = offset; position < end; position += 4) {
			target[targetOffset + (position - offset) / 4] = (uint)source[position] | (uint)source[position + 1] << 8 | (uint)source[position + 2] << 16 | (uint)source[position + 3] << 24;
		}

		return target;
	}

	/// <summary>
	/// count is in words, and each word becomes four little-endian bytes. This reverses
	/// ToUInt32Array, so packing and then unpacking restores the original bytes.
	/// </summary>
	private static void ToByteArray(uint[] source, Int32 offset, Int32 count, byte[] target, Int32 targetOffset) {
		if (offset + count > source.Length) throw new ArgumentException();
		var byteCount = count * 4;

		if (targetOffset + byteCount > target.Length) throw new ArgumentException();

		var end = targetOffset + byteCount;

		for (var position = targetOffset; position < end; position += 4)
		{
			var value = source[(position - targetOffset) / 4 + offset];
			target[position] = (byte)value;
			target[position + 1] = (byte)(value >> 8);
			target[position + 2] = (byte)(value >> 16);
			target[position + 3] = (byte)(value >> 24);
		}
	}
}

/// <summary>
/// A value with four signed 64-bit components. Every operation works per component and returns a
/// new value, leaving both operands unchanged.
/// </summary>
internal struct LongVector4 : IArithmetic {
	public Int64 X;

	public Int64 Y;

	public Int64 Z;

	public Int64 W;

	public LongVector4(Int64 x, Int64 y, Int64 z, Int64 w) {
		this.X = x;
		this.Y = y;
		this.Z = z;
		this.W = w;
	}

	public LongVector4(Int64 value) {
		this.X = value;
		this.Y = value;
		this.Z = value;
		this.W = value;
	}

	/// <summary>
	/// In the default unchecked context, a component sum that overflows wraps around without an
	/// exception.
	/// </summary>
	public static LongVector4 Add(LongVector4 left, LongVector4 right) {
		return new LongVector4(left.X + right.X, left.Y + right.Y, left.Z + right.Z, left.W + right.W);
	}

	public static LongVector4 Add(LongVector4 left, Int64 right) {
		return new LongVector4(left.X + right, left.Y + right, left.Z + right, left.W + right);
	}

	public static LongVector4 Add(Int64 left, LongVector4 right) {
		return new LongVector4(left + right.X, left + right.Y, left + right.Z, left + right.W);
	}

	public static LongVector4 Subtract(LongVector4 left, LongVector4 right) {
		return new LongVector4(left.X - right.X, left.Y - right.Y, left.Z - right.Z, left.W - right.W);
	}

	public static LongVector4 Subtract(LongVector4 left, Int64 right) {
		return new LongVector4(left.X - right, left.Y - right, left.Z - right, left.W - right);
	}

	public static LongVector4 Subtract(Int64 left, LongVector4 right) {
		return new LongVector4(left - right.X, left - right.Y, left - right.Z, left - right.W);
	}

	public static LongVector4 Multiply(LongVector4 left, LongVector4 right) {
		return new LongVector4(left.X * right.X, left.Y * right.Y, left.Z * right.Z, left.W * right.W);
	}

	public static LongVector4 Multiply(LongVector4 left, Int64 right) {
		return new LongVector4(left.X * right, left.Y * right, left.Z * right, left.W * right);
	}

	public static LongVector4 Multiply(Int64 left, LongVector4 right) {
		return new LongVector4(left * right.X, left * right.Y, left * right.Z, left * right.W);
	}

	/// <summary>
	/// Long division truncates toward zero, so (7, -7, 1, 1) / 2 gives (3, -3, 0, 0). Any zero
	/// divisor component throws DivideByZeroException.
	/// </summary>
	public static LongVector4 Divide(LongVector4 left, LongVector4 right) {
		return new LongVector4(left.X / right.X, left.Y / right.Y, left.Z / right.Z, left.W / right.W);
	}

	public static LongVector4 Divide(LongVector4 left, Int64 right) {
		return new LongVector4(left.X / right, left.Y / right, left.Z / right, left.W / right);
	}

	public static LongVector4 Divide(Int64 left, LongVector4 right) {
		return new LongVector4(left / right.X, left / right.Y, left / right.Z, left / right.W);
	}

	public static LongVector4 operator +(LongVector4 left, LongVector4 right) {
		return Add(left, right);
	}

	public static LongVector4 operator +(LongVector4 left, Int64 right) {
		return Add(left, right);
	}

	public static LongVector4 operator +(Int64 left, LongVector4 right) {
		return Add(left, right);
	}

	public static LongVector4 operator -(LongVector4 left, LongVector4 right) {
		return Subtract(left, right);
	}

	public static LongVector4 operator -(LongVector4 left, Int64 right) {
		return Subtract(left, right);
	}

	public static LongVector4 operator -(Int64 left, LongVector4 right) {
		return Subtract(left, right);
	}

	public static LongVector4 operator *(LongVector4 left, LongVector4 right) {
		return Multiply(left, right);
	}

	public static LongVector4 operator *(LongVector4 left, Int64 right) {
		return Multiply(left, right);
	}

	public static LongVector4 operator *(Int64 left, LongVector4 right) {
		return Multiply(left, right);
	}

	public static LongVector4 operator /(LongVector4 left, LongVector4 right) {
		return Divide(left, right);
	}

	public static LongVector4 operator /(LongVector4 left, Int64 right) {
		return Divide(left, right);
	}

	public static LongVector4 operator /(Int64 left, LongVector4 right) {
		return Divide(left, right);
	}

	public static bool operator ==(LongVector4 left, LongVector4 right) {
		return left.ComponentsEqual(right);
	}

	public static bool operator !=(LongVector4 left, LongVector4 right) {
		return !(left == right);
	}

	/// <summary>
	/// null and anything that is not a boxed LongVector4 count as unequal. The test matches
	/// ComponentsEqual, so Equals and == agree.
	/// </summary>
	public override bool Equals(System.Object obj) {
		if (obj == null) { return false; }

		if (!(obj is LongVector4))
		{ return false; }

		var other = (LongVector4)obj;

		return X == other.X && Y == other.Y && Z == other.Z && W == other.W;
	}

	public bool ComponentsEqual(LongVector4 other) {
		return X == other.X && Y == other.Y && Z == other.Z && W == other.W;
	}

	public override Int32 GetHashCode() {
		// Because the component hashes are combined with XOR, order is lost: (1,2,0,0) and
		// (2,1,0,0) hash alike.
		return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode() ^ W.GetHashCode();
	}

	public override String ToString() {
		// The format text comes from StringTable. It receives X, Y, Z and W in that order and is
		// formatted with the current culture.
		return String.Format(System.Globalization.CultureInfo.CurrentCulture, StringTable.hif(751343097), X, Y, Z, W);
	}

	public static LongVector4 Min(LongVector4 left, LongVector4 right) {
		return new LongVector4(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y), Math.Min(left.Z, right.Z), Math.Min(left.W, right.W));
	}

	public static LongVector4 Max(LongVector4 left, LongVector4 right) {
		return new LongVector4(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y), Math.Max(left.Z, right.Z), Math.Max(left.W, right.W));
	}

	/// <summary>
	/// Four 8-byte fields marshal to 32 bytes. The instance form below returns the same size for
	/// any value.
	/// </summary>
	public static System.UInt32 GetSize() {
		return ((System.UInt32)System.Runtime.InteropServices.Marshal.SizeOf<LongVector4>());
	}

	public System.UInt32 InstanceSize() {
		return ((System.UInt32)System.Runtime.InteropServices.Marshal.SizeOf<LongVector4>(this));
	}
}

/// <summary>
/// A value with two unsigned 64-bit components, offering the same per-component operations as
/// LongVector4.
/// </summary>
internal struct ULongVector2 : IArithmetic {
	public UInt64 First;

	public UInt64 Second;

	public ULongVector2(UInt64 first, UInt64 second) {
		this.First = first;
		this.Second = second;
	}

	public ULongVector2(UInt64 value) {
		this.First = value;
		this.Second = value;
	}

	public static ULongVector2 Add(ULongVector2 left, ULongVector2 right) {
		return new ULongVector2(left.First + right.First, left.Second + right.Second);
	}

	public static ULongVector2 Add(ULongVector2 left, UInt64 right) {
		return new ULongVector2(left.First + right, left.Second + right);
	}

	public static ULongVector2 Add(UInt64 left, ULongVector2 right) {
		return new ULongVector2(left + right.First, left + right.Second);
	}

	/// <summary>
	/// Going below zero wraps in an unchecked context, so 1 - 2 yields UInt64.MaxValue.
	/// </summary>
	public static ULongVector2 Subtract(ULongVector2 left, ULongVector2 right) {
		return new ULongVector2(left.First - right.First, left.Second - right.Second);
	}

	public static ULongVector2 Subtract(ULongVector2 left, UInt64 right) {
		return new ULongVector2(left.First - right, left.Second - right);
	}

	public static ULongVector2 Subtract(UInt64 left, ULongVector2 right) {
		return new ULongVector2(left - right.First, left - right.Second);
	}

	public static ULongVector2 Multiply(ULongVector2 left, ULongVector2 right) {
		return new ULongVector2(left.First * right.First, left.Second * right.Second);
	}

	public static ULongVector2 Multiply(ULongVector2 left, UInt64 right) {
		return new ULongVector2(left.First * right, left.Second * right);
	}

	public static ULongVector2 Multiply(UInt64 left, ULongVector2 right) {
		return new ULongVector2(left * right.First, left * right.Second);
	}

	/// <summary>
	/// Results truncate, so (7, 9) / (2, 4) gives (3, 2). A zero divisor component throws
	/// DivideByZeroException.
	/// </summary>
	public static ULongVector2 Divide(ULongVector2 left, ULongVector2 right) {
		return new ULongVector2(left.First / right.First, left.Second / right.Second);
	}

	public static ULongVector2 Divide(ULongVector2 left, UInt64 right) {
		return new ULongVector2(left.First / right, left.Second / right);
	}

	public static ULongVector2 Divide(UInt64 left, ULongVector2 right) {
		return new ULongVector2(left / right.First, left / right.Second);
	}

	public static ULongVector2 operator +(ULongVector2 left, ULongVector2 right) {
		return Add(left, right);
	}

	public static ULongVector2 operator +(ULongVector2 left, UInt64 right) {
		return Add(left, right);
	}

	public static ULongVector2 operator +(UInt64 left, ULongVector2 right) {
		return Add(left, right);
	}

	public static ULongVector2 operator -(ULongVector2 left, ULongVector2 right) {
		return Subtract(left, right);
	}

	public static ULongVector2 operator -(ULongVector2 left, UInt64 right) {
		return Subtract(left, right);
	}

	public static ULongVector2 operator -(UInt64 left, ULongVector2 right) {
		return Subtract(left, right);
	}

	public static ULongVector2 operator *(ULongVector2 left, ULongVector2 right) {
		return Multiply(left, right);
	}

	public static ULongVector2 operator *(ULongVector2 left, UInt64 right) {
		return Multiply(left, right);
	}

	public static ULongVector2 operator *(UInt64 left, ULongVector2 right) {
		return Multiply(left, right);
	}

	public static ULongVector2 operator /(ULongVector2 left, ULongVector2 right) {
		return Divide(left, right);
	}

	public static ULongVector2 operator /(ULongVector2 left, UInt64 right) {
		return Divide(left, right);
	}

	public static ULongVector2 operator /(UInt64 left, ULongVector2 right) {
		return Divide(left, right);
	}

	public static bool operator ==(ULongVector2 left, ULongVector2 right) {
		return left.ComponentsEqual(right);
	}

	public static bool operator !=(ULongVector2 left, ULongVector2 right) {
		return !(left == right);
	}

	public override bool Equals(System.Object obj) {
		if (obj == null) { return false; }

		if (!(obj is ULongVector2))
		{ return false; }

		var other = (ULongVector2)obj;

		return First == other.First && Second == other.Second;
	}

	public bool ComponentsEqual(ULongVector2 other) {
		return First == other.First && Second == other.Second;
	}

	public override Int32 GetHashCode() {
		// XOR makes the hash ignore order, so (1, 2) and (2, 1) collide.
		return First.GetHashCode() ^ Second.GetHashCode();
	}

	public override String ToString() {
		// The format text comes from StringTable and receives First then Second, formatted with
		// the current culture.
		return String.Format(System.Globalization.CultureInfo.CurrentCulture, StringTable.hif(751343258), First, Second);
	}

	public static ULongVector2 Min(ULongVector2 left, ULongVector2 right) {
		return new ULongVector2(Math.Min(left.First, right.First), Math.Min(left.Second, right.Second));
	}

	public static ULongVector2 Max(ULongVector2 left, ULongVector2 right) {
		return new ULongVector2(Math.Max(left.First, right.First), Math.Max(left.Second, right.Second));
	}

	/// <summary>
	/// Two 8-byte fields marshal to 16 bytes.
	/// </summary>
	public static System.UInt32 GetSize() {
		return ((System.UInt32)System.Runtime.InteropServices.Marshal.SizeOf<ULongVector2>());
	}

	public System.UInt32 InstanceSize() {
		return ((System.UInt32)System.Runtime.InteropServices.Marshal.SizeOf<ULongVector2>(this));
	}
}
