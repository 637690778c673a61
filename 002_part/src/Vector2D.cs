/*
 * Implements complex arithmetic on a pair of floats, with every operator forwarding to a named
 * static method. Each operation also accepts a bare float or ScalarValue on either side, treated
 * as a real number. Sums and differences with a real touch only X, while products and quotients by
 * a real scale both parts. Equality follows the same rule, so a value whose Y is zero equals the
 * ScalarValue holding its X.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// Complex number with X as the real part and Y as the imaginary part; a plain float or ScalarValue
/// acts as a value with zero imaginary part.
/// </summary>
internal struct Vector2D : IArithmetic, IComponentCounted
{
	public float X;
	public float Y;

	public Vector2D(float x, float y)
	{
		X = x;
		Y = y;
	}

	/// <summary>
	/// Promotes a real number to X + 0i; the division overloads with a real on the left rely on
	/// this.
	/// </summary>
	public Vector2D(float x)
	{
		X = x;
		Y = 0f;
	}

	public static Vector2D Add(Vector2D left, Vector2D right)
	{
		return new Vector2D(left.X + right.X, left.Y + right.Y);
	}

	public static Vector2D Add(Vector2D left, float right)
	{
		return new Vector2D(left.X + right, left.Y);
	}

	public static Vector2D Add(float left, Vector2D right)
	{
		return new Vector2D(left + right.X, right.Y);
	}

	public static Vector2D Add(Vector2D left, ScalarValue right)
	{
		return new Vector2D(left.X + right.Value, left.Y);
	}

	public static Vector2D Add(ScalarValue left, Vector2D right)
	{
		return new Vector2D(left.Value + right.X, right.Y);
	}

	public static Vector2D Subtract(Vector2D left, Vector2D right)
	{
		return new Vector2D(left.X - right.X, left.Y - right.Y);
	}

	public static Vector2D Subtract(Vector2D left, float right)
	{
		return new Vector2D(left.X - right, left.Y);
	}

	/// <summary>
	/// Real minus complex negates the imaginary part: 5 - (2, 3) gives (3, -3).
	/// </summary>
	public static Vector2D Subtract(float left, Vector2D right)
	{
		return new Vector2D(left - right.X, -right.Y);
	}

	public static Vector2D Subtract(Vector2D left, ScalarValue right)
	{
		return new Vector2D(left.X - right.Value, left.Y);
	}

	public static Vector2D Subtract(ScalarValue left, Vector2D right)
	{
		return new Vector2D(left.Value - right.X, -right.Y);
	}

	/// <summary>
	/// (a + bi)(c + di) = (ac - bd) + (ad + bc)i. For example, (1, 2) * (3, 4) gives (3 - 8, 4 + 6)
	/// = (-5, 10).
	/// </summary>
	public static Vector2D Multiply(Vector2D left, Vector2D right)
	{
		return new Vector2D(left.X * right.X - left.Y * right.Y, left.X * right.Y + left.Y * right.X);
	}

	/// <summary>
	/// A real factor scales both parts, so (1, 2) * 3 gives (3, 6).
	/// </summary>
	public static Vector2D Multiply(Vector2D left, float right)
	{
		return new Vector2D(left.X * right, left.Y * right);
	}

	public static Vector2D Multiply(float left, Vector2D right)
	{
		return new Vector2D(left * right.X, left * right.Y);
	}

	public static Vector2D Multiply(Vector2D left, ScalarValue right)
	{
		return new Vector2D(left.X * right.Value, left.Y * right.Value);
	}

	public static Vector2D Multiply(ScalarValue left, Vector2D right)
	{
		return new Vector2D(left.Value * right.X, left.Value * right.Y);
	}

	/// <summary>
	/// Multiplies by the conjugate of right and divides by its squared magnitude. For (1, 2) / (3,
	/// 4) the denominator is 25, the real part (3 + 8) / 25 = 0.44 and the imaginary part (6 - 4) /
	/// 25 = 0.08.
	/// </summary>
	public static Vector2D Divide(Vector2D left, Vector2D right)
	{
		float a = left.X;
		float b = left.Y;
		float c = right.X;
		float d = right.Y;
		// A zero divisor makes this 0, so the result is infinite or NaN rather than an exception.
		float denominator = c * c + d * d;
		float real = (a * c + b * d) / denominator;
		float imaginary = (b * c - a * d) / denominator;
		return new Vector2D(real, imaginary);
	}

	public static Vector2D Divide(Vector2D left, float right)
	{
		// Dividing by a real divides each part directly, without the conjugate formula.
		return new Vector2D(left.X / right, left.Y / right);
	}

	/// <summary>
	/// Uses the full complex formula: 1 / (0, 1) has denominator 1 and gives (0, -1).
	/// </summary>
	public static Vector2D Divide(float left, Vector2D right)
	{
		return Divide(new Vector2D(left), right);
	}

	public static Vector2D Divide(Vector2D left, ScalarValue right)
	{
		return new Vector2D(left.X / right.Value, left.Y / right.Value);
	}

	public static Vector2D Divide(ScalarValue left, Vector2D right)
	{
		return Divide(new Vector2D(left.Value), right);
	}

	public static Vector2D operator +(Vector2D left, Vector2D right)
	{
		return Add(left, right);
	}

	public static Vector2D operator +(Vector2D left, float right)
	{
		return Add(left, right);
	}

	public static Vector2D operator +(float left, Vector2D right)
	{
		return Add(left, right);
	}

	public static Vector2D operator +(Vector2D left, ScalarValue right)
	{
		return Add(left, right);
	}

	public static Vector2D operator +(ScalarValue left, Vector2D right)
	{
		return Add(left, right);
	}

	public static Vector2D operator -(Vector2D left, Vector2D right)
	{
		return Subtract(left, right);
	}

	public static Vector2D operator -(Vector2D left, float right)
	{
		return Subtract(left, right);
	}

	public static Vector2D operator -(float left, Vector2D right)
	{
		return Subtract(left, right);
	}

	public static Vector2D operator -(Vector2D left, ScalarValue right)
	{
		return Subtract(left, right);
	}

	public static Vector2D operator -(ScalarValue left, Vector2D right)
	{
		return Subtract(left, right);
	}

	public static Vector2D operator *(Vector2D left, Vector2D right)
	{
		return Multiply(left, right);
	}

	public static Vector2D operator *(Vector2D left, float right)
	{
		return Multiply(left, right);
	}

	public static Vector2D operator *(float left, Vector2D right)
	{
		return Multiply(left, right);
	}

	public static Vector2D operator *(Vector2D left, ScalarValue right)
	{
		return Multiply(left, right);
	}

	public static Vector2D operator *(ScalarValue left, Vector2D right)
	{
		return Multiply(left, right);
	}

	public static Vector2D operator /(Vector2D left, Vector2D right)
	{
		return Divide(left, right);
	}

	public static Vector2D operator /(Vector2D left, float right)
	{
		return Divide(left, right);
	}

	public static Vector2D operator /(float left, Vector2D right)
	{
		return Divide(left, right);
	}

	public static Vector2D operator /(Vector2D left, ScalarValue right)
	{
		return Divide(left, right);
	}

	public static Vector2D operator /(ScalarValue left, Vector2D right)
	{
		return Divide(left, right);
	}

	public static bool operator ==(Vector2D left, Vector2D right)
	{
		return left.ValueEquals(right);
	}

	public static bool operator !=(Vector2D left, Vector2D right)
	{
		return !(left == right);
	}

	/// <summary>
	/// Mixed comparisons require Y to be exactly zero, so (2, 0) == 2 is true and (2, 0.5) == 2 is
	/// false.
	/// </summary>
	public static bool operator ==(Vector2D left, ScalarValue right)
	{
		return left.ValueEquals(right);
	}

	public static bool operator !=(Vector2D left, ScalarValue right)
	{
		return !(left == right);
	}

	public static bool operator ==(ScalarValue left, Vector2D right)
	{
		return right.ValueEquals(left);
	}

	public static bool operator !=(ScalarValue left, Vector2D right)
	{
		return !(left == right);
	}

	/// <summary>
	/// A ScalarValue counts as equal when it matches X and Y is zero, in line with the mixed ==
	/// operators.
	/// </summary>
	public override bool Equals(object obj)
	{
		if (obj == null)
			return false;
		if (obj is Vector2D)
		{
			Vector2D other = (Vector2D)obj;
			return X == other.X && Y == other.Y;
		}
		if (obj is ScalarValue)
		{
			ScalarValue scalar = (ScalarValue)obj;
			return X == scalar.Value && Y == 0f;
		}
		return false;
	}

	/// <summary>
	/// Exact component comparison, so NaN in either part makes two values unequal.
	/// </summary>
	public bool ValueEquals(Vector2D other)
	{
		return X == other.X && Y == other.Y;
	}

	public bool ValueEquals(ScalarValue other)
	{
		return X == other.Value && Y == 0f;
	}

	/// <summary>
	/// XOR makes swapped parts collide, so (1, 2) and (2, 1) hash alike. A zero Y hashes to 0, so a
	/// value with Y zero hashes the same as the ScalarValue it equals.
	/// </summary>
	public override int GetHashCode()
	{
		return X.GetHashCode() ^ Y.GetHashCode();
	}

	/// <summary>
	/// For negative Y a second format is used and given the absolute value, so the minus sign comes
	/// from that format. A Y of -0 takes the first branch, because it is not less than 0.
	/// </summary>
	public override string ToString()
	{
		if (Y < 0f)
			return string.Format(CultureInfo.CurrentCulture, StringTable.Get(751343070), X, Math.Abs(Y));
		return string.Format(CultureInfo.CurrentCulture, StringTable.Get(751343053), X, Y);
	}

	/// <summary>
	/// Unmanaged size of the two float fields, 8 bytes.
	/// </summary>
	public static uint GetSize()
	{
		return (uint)Marshal.SizeOf(typeof(Vector2D));
	}

	public uint NativeSize
	{
		get { return (uint)Marshal.SizeOf<Vector2D>(this); }
	}

	/// <summary>
	/// Two float components, which is why GetCodeValue reports Float just as ScalarValue does.
	/// </summary>
	public uint GetComponentCount()
	{
		return 2u;
	}

	public CodeValue GetCodeValue()
	{
		return CodeValue.Float;
	}
}
