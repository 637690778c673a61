/*
 * Defines small value structs that do component-wise arithmetic: Cell holds three bytes, Block
 * four signed bytes, Segment one int and Column two doubles. Each struct exposes static Add,
 * Subtract, Multiply and Divide in vector-vector, vector-scalar and scalar-vector forms, and its
 * operators forward to those methods. Each struct also provides field-by-field equality, an
 * XOR-based hash, culture-formatted text, component-wise Min and Max, and its marshaled size.
 * AcpValue is a typed value that stores an unsigned 32-bit number. It fills that number from boxed
 * numbers or from another typed value, chosen by kind code. The two exception classes each bind
 * one fixed ErrorCode.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// Every arithmetic result is cast back to byte, so it wraps modulo 256: 200 + 100 gives 44, and 10
/// - 20 gives 246. Integer division by a zero component throws DivideByZeroException.
/// </summary>
internal struct Cell : IArithmetic
{
	public byte X;

	public byte Y;

	public byte Z;

	public Cell(byte x, byte y, byte z)
	{
		X = x;
		Y = y;
		Z = z;
	}

	/// <summary>
	/// Broadcasts one value to all three components, so new Cell(5) equals new Cell(5, 5, 5).
	/// </summary>
	public Cell(byte v)
	{
		X = v;
		Y = v;
		Z = v;
	}

	public static Cell Add(Cell x, Cell y)
	{
		// C# widens the bytes to int before adding, so the byte cast is what truncates: 250 + 10 =
		// 260 becomes 4.
		return new Cell((byte)(x.X + y.X), (byte)(x.Y + y.Y), (byte)(x.Z + y.Z));
	}

	public static Cell Add(Cell x, byte y)
	{
		return new Cell((byte)(x.X + y), (byte)(x.Y + y), (byte)(x.Z + y));
	}

	public static Cell Add(byte x, Cell y)
	{
		return new Cell((byte)(x + y.X), (byte)(x + y.Y), (byte)(x + y.Z));
	}

	public static Cell Subtract(Cell x, Cell y)
	{
		return new Cell((byte)(x.X - y.X), (byte)(x.Y - y.Y), (byte)(x.Z - y.Z));
	}

	public static Cell Subtract(Cell x, byte y)
	{
		return new Cell((byte)(x.X - y), (byte)(x.Y - y), (byte)(x.Z - y));
	}

	public static Cell Subtract(byte x, Cell y)
	{
		// The scalar is on the left, so each component is subtracted from it: Subtract(0, new
		// Cell(1, 2, 3)) gives (255, 254, 253).
		return new Cell((byte)(x - y.X), (byte)(x - y.Y), (byte)(x - y.Z));
	}

	public static Cell Multiply(Cell x, Cell y)
	{
		// Products wrap like sums: 16 * 16 = 256 becomes 0.
		return new Cell((byte)(x.X * y.X), (byte)(x.Y * y.Y), (byte)(x.Z * y.Z));
	}

	public static Cell Multiply(Cell x, byte y)
	{
		return new Cell((byte)(x.X * y), (byte)(x.Y * y), (byte)(x.Z * y));
	}

	public static Cell Multiply(byte x, Cell y)
	{
		return new Cell((byte)(x * y.X), (byte)(x * y.Y), (byte)(x * y.Z));
	}

	public static Cell Divide(Cell x, Cell y)
	{
		// Integer division truncates, 7 / 2 gives 3. A zero in any one component of y throws, even
		// when the other components are nonzero.
		return new Cell((byte)(x.X / y.X), (byte)(x.Y / y.Y), (byte)(x.Z / y.Z));
	}

	public static Cell Divide(Cell x, byte y)
	{
		return new Cell((byte)(x.X / y), (byte)(x.Y / y), (byte)(x.Z / y));
	}

	public static Cell Divide(byte x, Cell y)
	{
		return new Cell((byte)(x / y.X), (byte)(x / y.Y), (byte)(x / y.Z));
	}

	/// <summary>
	/// The operators only forward to the named static methods, so a change to Add changes + as
	/// well.
	/// </summary>
	public static Cell operator +(Cell x, Cell y)
	{
		return Add(x, y);
	}

	public static Cell operator +(Cell x, byte y)
	{
		return Add(x, y);
	}

	public static Cell operator +(byte x, Cell y)
	{
		return Add(x, y);
	}

	public static Cell operator -(Cell x, Cell y)
	{
		return Subtract(x, y);
	}

	public static Cell operator -(Cell x, byte y)
	{
		return Subtract(x, y);
	}

	public static Cell operator -(byte x, Cell y)
	{
		return Subtract(x, y);
	}

	public static Cell operator *(Cell x, Cell y)
	{
		return Multiply(x, y);
	}

	public static Cell operator *(Cell x, byte y)
	{
		return Multiply(x, y);
	}

	public static Cell operator *(byte x, Cell y)
	{
		return Multiply(x, y);
	}

	public static Cell operator /(Cell x, Cell y)
	{
		return Divide(x, y);
	}

	public static Cell operator /(Cell x, byte y)
	{
		return Divide(x, y);
	}

	public static Cell operator /(byte x, Cell y)
	{
		return Divide(x, y);
	}

	public static bool operator ==(Cell x, Cell y)
	{
		if ((object)x == (object)y)
		{
			return true;
		}

		return x.IsEqualTo(y);
	}

	public static bool operator !=(Cell x, Cell y)
	{
		return !(x == y);
	}

	/// <summary>
	/// Returns false for null and for any boxed non-Cell, so a Cell never equals a Block or a
	/// Segment with the same numbers.
	/// </summary>
	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}

		if (!(obj is Cell))
		{
			return false;
		}

		Cell lhs = (Cell)obj;
		return (1 & ((X == lhs.X) ? 1 : 0) & ((Y == lhs.Y) ? 1 : 0) & ((Z == lhs.Z) ? 1 : 0)) != 0;
	}

	/// <summary>
	/// ANDs three 0/1 flags and evaluates every comparison without short-circuiting. The result is
	/// nonzero only when all three components match.
	/// </summary>
	public bool IsEqualTo(Cell other)
	{
		return (1 & ((X == other.X) ? 1 : 0) & ((Y == other.Y) ? 1 : 0) & ((Z == other.Z) ? 1 : 0)) != 0;
	}

	public override int GetHashCode()
	{
		// Equal cells always hash alike. XOR also lets different cells collide: (1, 2, 3) and (0,
		// 0, 0) both hash to 0.
		return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
	}

	public override string ToString()
	{
		// The format string comes from StringTable and receives the three components in X, Y, Z
		// order.
		return string.Format(CultureInfo.CurrentCulture, (string)StringTable.hif(751342991), (object)X, (object)Y, (object)Z);
	}

	public static Cell Min(Cell x, Cell y)
	{
		// The minimum is taken per component, so the result can mix both inputs: Min((1,9,5),
		// (4,2,5)) gives (1,2,5).
		return new Cell(Math.Min(x.X, y.X), Math.Min(x.Y, y.Y), Math.Min(x.Z, y.Z));
	}

	public static Cell Max(Cell x, Cell y)
	{
		return new Cell(Math.Max(x.X, y.X), Math.Max(x.Y, y.Y), Math.Max(x.Z, y.Z));
	}

	public static uint GetByteSize()
	{
		// Measures the unmanaged size of the type; three one-byte fields in sequential layout give
		// 3. GetMarshalSize measures the same thing through a boxed instance.
		return (uint)Marshal.SizeOf(typeof(Cell));
	}

	public uint GetMarshalSize()
	{
		return (uint)Marshal.SizeOf(this);
	}
}
/// <summary>
/// Wraps one int. Arithmetic wraps in the default unchecked context, so int.MaxValue + 1 gives
/// int.MinValue. Division by zero throws, and int.MinValue / -1 throws OverflowException.
/// </summary>
internal struct Segment : IArithmetic, IComponentCounted
{
	public int Value;

	public Segment(int x)
	{
		Value = x;
	}

	public static Segment Add(Segment x, Segment y)
	{
		return new Segment(x.Value + y.Value);
	}

	public static Segment Add(Segment x, int y)
	{
		return new Segment(x.Value + y);
	}

	public static Segment Add(int x, Segment y)
	{
		return new Segment(x + y.Value);
	}

	public static Segment Subtract(Segment x, Segment y)
	{
		return new Segment(x.Value - y.Value);
	}

	public static Segment Subtract(Segment x, int y)
	{
		return new Segment(x.Value - y);
	}

	public static Segment Subtract(int x, Segment y)
	{
		return new Segment(x - y.Value);
	}

	public static Segment Multiply(Segment x, Segment y)
	{
		return new Segment(x.Value * y.Value);
	}

	public static Segment Multiply(Segment x, int y)
	{
		return new Segment(x.Value * y);
	}

	public static Segment Multiply(int x, Segment y)
	{
		return new Segment(x * y.Value);
	}

	public static Segment Divide(Segment x, Segment y)
	{
		return new Segment(x.Value / y.Value);
	}

	public static Segment Divide(Segment x, int y)
	{
		return new Segment(x.Value / y);
	}

	public static Segment Divide(int x, Segment y)
	{
		return new Segment(x / y.Value);
	}

	/// <summary>
	/// ToInt32 and FromInt32 are what the implicit conversions below call.
	/// </summary>
	public static int ToInt32(Segment v)
	{
		return v.Value;
	}

	public static Segment FromInt32(int v)
	{
		return new Segment(v);
	}

	public static Segment operator +(Segment x, Segment y)
	{
		return Add(x, y);
	}

	public static Segment operator +(Segment x, int y)
	{
		return Add(x, y);
	}

	public static Segment operator +(int x, Segment y)
	{
		return Add(x, y);
	}

	public static Segment operator -(Segment x, Segment y)
	{
		return Subtract(x, y);
	}

	public static Segment operator -(Segment x, int y)
	{
		return Subtract(x, y);
	}

	public static Segment operator -(int x, Segment y)
	{
		return Subtract(x, y);
	}

	public static Segment operator *(Segment x, Segment y)
	{
		return Multiply(x, y);
	}

	public static Segment operator *(Segment x, int y)
	{
		return Multiply(x, y);
	}

	public static Segment operator *(int x, Segment y)
	{
		return Multiply(x, y);
	}

	public static Segment operator /(Segment x, Segment y)
	{
		return Divide(x, y);
	}

	public static Segment operator /(Segment x, int y)
	{
		return Divide(x, y);
	}

	public static Segment operator /(int x, Segment y)
	{
		return Divide(x, y);
	}

	public static bool operator ==(Segment x, Segment y)
	{
		if ((object)x == (object)y)
		{
			return true;
		}

		return x.IsEqualTo(y);
	}

	public static bool operator !=(Segment x, Segment y)
	{
		return !(x == y);
	}

	/// <summary>
	/// The conversions go both ways, yet s + 1 still binds to the Segment + int operator. C#
	/// prefers an applicable user-defined operator over int addition, so the result stays a
	/// Segment.
	/// </summary>
	public static implicit operator int(Segment v)
	{
		return ToInt32(v);
	}

	public static implicit operator Segment(int v)
	{
		return FromInt32(v);
	}

	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}

		if (!(obj is Segment))
		{
			return false;
		}

		Segment lhs = (Segment)obj;
		return (1 & ((Value == lhs.Value) ? 1 : 0)) != 0;
	}

	public bool IsEqualTo(Segment other)
	{
		return (1 & ((Value == other.Value) ? 1 : 0)) != 0;
	}

	public override int GetHashCode()
	{
		return Value.GetHashCode();
	}

	public override string ToString()
	{
		return string.Format(CultureInfo.CurrentCulture, (string)StringTable.hif(751343003), (object)Value);
	}

	public static Segment Min(Segment x, Segment y)
	{
		return new Segment(Math.Min(x.Value, y.Value));
	}

	public static Segment Max(Segment x, Segment y)
	{
		return new Segment(Math.Max(x.Value, y.Value));
	}

	/// <summary>
	/// This is a count of components, not of bytes: Segment has one int component, although
	/// GetByteSize reports 4.
	/// </summary>
	public uint GetElementSize()
	{
		return 1u;
	}

	/// <summary>
	/// A fixed element code; Block returns 8 here.
	/// </summary>
	public CodeValue GetElementCode()
	{
		return (CodeValue)10;
	}

	public static uint GetByteSize()
	{
		return (uint)Marshal.SizeOf(typeof(Segment));
	}

	public uint GetMarshalSize()
	{
		return (uint)Marshal.SizeOf(this);
	}
}
/// <summary>
/// Holds four signed bytes. Every result is cast back to sbyte, so it wraps into -128..127: 100 +
/// 100 gives -56, and -128 / -1 = 128 becomes -128 again.
/// </summary>
internal struct Block : IArithmetic, IComponentCounted
{
	public sbyte X;

	public sbyte Y;

	public sbyte Z;

	public sbyte W;

	public Block(sbyte x, sbyte y, sbyte z, sbyte w)
	{
		X = x;
		Y = y;
		Z = z;
		W = w;
	}

	/// <summary>
	/// Broadcasts v to all four components.
	/// </summary>
	public Block(sbyte v)
	{
		X = v;
		Y = v;
		Z = v;
		W = v;
	}

	public static Block Add(Block x, Block y)
	{
		return new Block((sbyte)(x.X + y.X), (sbyte)(x.Y + y.Y), (sbyte)(x.Z + y.Z), (sbyte)(x.W + y.W));
	}

	public static Block Add(Block x, sbyte y)
	{
		return new Block((sbyte)(x.X + y), (sbyte)(x.Y + y), (sbyte)(x.Z + y), (sbyte)(x.W + y));
	}

	public static Block Add(sbyte x, Block y)
	{
		return new Block((sbyte)(x + y.X), (sbyte)(x + y.Y), (sbyte)(x + y.Z), (sbyte)(x + y.W));
	}

	public static Block Subtract(Block x, Block y)
	{
		return new Block((sbyte)(x.X - y.X), (sbyte)(x.Y - y.Y), (sbyte)(x.Z - y.Z), (sbyte)(x.W - y.W));
	}

	public static Block Subtract(Block x, sbyte y)
	{
		return new Block((sbyte)(x.X - y), (sbyte)(x.Y - y), (sbyte)(x.Z - y), (sbyte)(x.W - y));
	}

	public static Block Subtract(sbyte x, Block y)
	{
		// With the scalar on the left, 0 - (-128) = 128 wraps to -128.
		return new Block((sbyte)(x - y.X), (sbyte)(x - y.Y), (sbyte)(x - y.Z), (sbyte)(x - y.W));
	}

	public static Block Multiply(Block x, Block y)
	{
		return new Block((sbyte)(x.X * y.X), (sbyte)(x.Y * y.Y), (sbyte)(x.Z * y.Z), (sbyte)(x.W * y.W));
	}

	public static Block Multiply(Block x, sbyte y)
	{
		return new Block((sbyte)(x.X * y), (sbyte)(x.Y * y), (sbyte)(x.Z * y), (sbyte)(x.W * y));
	}

	public static Block Multiply(sbyte x, Block y)
	{
		return new Block((sbyte)(x * y.X), (sbyte)(x * y.Y), (sbyte)(x * y.Z), (sbyte)(x * y.W));
	}

	public static Block Divide(Block x, Block y)
	{
		// A zero in any component of y throws DivideByZeroException.
		return new Block((sbyte)(x.X / y.X), (sbyte)(x.Y / y.Y), (sbyte)(x.Z / y.Z), (sbyte)(x.W / y.W));
	}

	public static Block Divide(Block x, sbyte y)
	{
		return new Block((sbyte)(x.X / y), (sbyte)(x.Y / y), (sbyte)(x.Z / y), (sbyte)(x.W / y));
	}

	public static Block Divide(sbyte x, Block y)
	{
		return new Block((sbyte)(x / y.X), (sbyte)(x / y.Y), (sbyte)(x / y.Z), (sbyte)(x / y.W));
	}

	public static Block operator +(Block x, Block y)
	{
		return Add(x, y);
	}

	public static Block operator +(Block x, sbyte y)
	{
		return Add(x, y);
	}

	public static Block operator +(sbyte x, Block y)
	{
		return Add(x, y);
	}

	public static Block operator -(Block x, Block y)
	{
		return Subtract(x, y);
	}

	public static Block operator -(Block x, sbyte y)
	{
		return Subtract(x, y);
	}

	public static Block operator -(sbyte x, Block y)
	{
		return Subtract(x, y);
	}

	public static Block operator *(Block x, Block y)
	{
		return Multiply(x, y);
	}

	public static Block operator *(Block x, sbyte y)
	{
		return Multiply(x, y);
	}

	public static Block operator *(sbyte x, Block y)
	{
		return Multiply(x, y);
	}

	public static Block operator /(Block x, Block y)
	{
		return Divide(x, y);
	}

	public static Block operator /(Block x, sbyte y)
	{
		return Divide(x, y);
	}

	public static Block operator /(sbyte x, Block y)
	{
		return Divide(x, y);
	}

	public static bool operator ==(Block x, Block y)
	{
		if ((object)x == (object)y)
		{
			return true;
		}

		return x.IsEqualTo(y);
	}

	public static bool operator !=(Block x, Block y)
	{
		return !(x == y);
	}

	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}

		if (!(obj is Block))
		{
			return false;
		}

		Block lhs = (Block)obj;
		// True only when all four components match; W is compared as well.
		return (1 &
		         ((X == lhs.X) ? 1 : 0) & ((Y == lhs.Y) ? 1 : 0) & ((Z == lhs.Z) ? 1 : 0) &
		         ((W == lhs.W) ? 1 : 0)) != 0;
	}

	public bool IsEqualTo(Block other)
	{
		return (1 & ((X == other.X) ? 1 : 0) & ((Y == other.Y) ? 1 : 0) & ((Z == other.Z) ? 1 : 0) &
		         ((W == other.W) ? 1 : 0)) != 0;
	}

	public override int GetHashCode()
	{
		// XOR of the four component hashes, so equal blocks always hash alike.
		return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode() ^ W.GetHashCode();
	}

	public override string ToString()
	{
		return string.Format(CultureInfo.CurrentCulture, (string)StringTable.hif(751343097), X, Y, Z, W);
	}

	public static Block Min(Block x, Block y)
	{
		// Math.Min has an sbyte overload, so no cast back is needed here, unlike in the arithmetic
		// methods.
		return new Block(Math.Min(x.X, y.X), Math.Min(x.Y, y.Y), Math.Min(x.Z, y.Z), Math.Min(x.W, y.W));
	}

	public static Block Max(Block x, Block y)
	{
		return new Block(Math.Max(x.X, y.X), Math.Max(x.Y, y.Y), Math.Max(x.Z, y.Z), Math.Max(x.W, y.W));
	}

	/// <summary>
	/// Four components, and each one is one byte, so this count matches GetByteSize only for this
	/// type.
	/// </summary>
	public uint GetElementSize()
	{
		return 4u;
	}

	public CodeValue GetElementCode()
	{
		return (CodeValue)8;
	}

	public static uint GetByteSize()
	{
		return (uint)Marshal.SizeOf(typeof(Block));
	}

	public uint GetMarshalSize()
	{
		return (uint)Marshal.SizeOf(this);
	}
}
/// <summary>
/// Holds two doubles, so nothing wraps or throws. Overflow gives infinity, and division by zero
/// gives infinity or NaN.
/// </summary>
internal struct Column : IArithmetic
{
	public double X;

	public double Y;

	public Column(double x, double y)
	{
		X = x;
		Y = y;
	}

	public Column(double v)
	{
		X = v;
		Y = v;
	}

	public static Column Add(Column x, Column y)
	{
		return new Column(x.X + y.X, x.Y + y.Y);
	}

	public static Column Add(Column x, double y)
	{
		return new Column(x.X + y, x.Y + y);
	}

	public static Column Add(double x, Column y)
	{
		return new Column(x + y.X, x + y.Y);
	}

	public static Column Subtract(Column x, Column y)
	{
		return new Column(x.X - y.X, x.Y - y.Y);
	}

	public static Column Subtract(Column x, double y)
	{
		return new Column(x.X - y, x.Y - y);
	}

	public static Column Subtract(double x, Column y)
	{
		return new Column(x - y.X, x - y.Y);
	}

	public static Column Multiply(Column x, Column y)
	{
		return new Column(x.X * y.X, x.Y * y.Y);
	}

	public static Column Multiply(Column x, double y)
	{
		return new Column(x.X * y, x.Y * y);
	}

	public static Column Multiply(double x, Column y)
	{
		return new Column(x * y.X, x * y.Y);
	}

	public static Column Divide(Column x, Column y)
	{
		// 1.0 / 0.0 gives positive infinity, and 0.0 / 0.0 gives NaN, per component.
		return new Column(x.X / y.X, x.Y / y.Y);
	}

	public static Column Divide(Column x, double y)
	{
		return new Column(x.X / y, x.Y / y);
	}

	public static Column Divide(double x, Column y)
	{
		return new Column(x / y.X, x / y.Y);
	}

	public static Column operator +(Column x, Column y)
	{
		return Add(x, y);
	}

	public static Column operator +(Column x, double y)
	{
		return Add(x, y);
	}

	public static Column operator +(double x, Column y)
	{
		return Add(x, y);
	}

	public static Column operator -(Column x, Column y)
	{
		return Subtract(x, y);
	}

	public static Column operator -(Column x, double y)
	{
		return Subtract(x, y);
	}

	public static Column operator -(double x, Column y)
	{
		return Subtract(x, y);
	}

	public static Column operator *(Column x, Column y)
	{
		return Multiply(x, y);
	}

	public static Column operator *(Column x, double y)
	{
		return Multiply(x, y);
	}

	public static Column operator *(double x, Column y)
	{
		return Multiply(x, y);
	}

	public static Column operator /(Column x, Column y)
	{
		return Divide(x, y);
	}

	public static Column operator /(Column x, double y)
	{
		return Divide(x, y);
	}

	public static Column operator /(double x, Column y)
	{
		return Divide(x, y);
	}

	public static bool operator ==(Column x, Column y)
	{
		if ((object)x == (object)y)
		{
			return true;
		}

		return x.IsEqualTo(y);
	}

	public static bool operator !=(Column x, Column y)
	{
		return !(x == y);
	}

	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}

		if (!(obj is Column))
		{
			return false;
		}

		Column lhs = (Column)obj;
		// Uses == on doubles, so a component that is NaN makes a Column unequal to itself, and 0.0
		// compares equal to -0.0.
		return (1 & ((X == lhs.X) ? 1 : 0) & ((Y == lhs.Y) ? 1 : 0)) != 0;
	}

	public bool IsEqualTo(Column other)
	{
		// Same rule as Equals, applied without boxing.
		return (1 & ((X == other.X) ? 1 : 0) & ((Y == other.Y) ? 1 : 0)) != 0;
	}

	public override int GetHashCode()
	{
		return X.GetHashCode() ^ Y.GetHashCode();
	}

	public override string ToString()
	{
		return string.Format(CultureInfo.CurrentCulture, (string)StringTable.hif(751343258), (object)X, (object)Y);
	}

	public static Column Min(Column x, Column y)
	{
		// Math.Min on doubles returns NaN when either argument is NaN, so a NaN component spreads
		// into the result.
		return new Column(Math.Min(x.X, y.X), Math.Min(x.Y, y.Y));
	}

	public static Column Max(Column x, Column y)
	{
		return new Column(Math.Max(x.X, y.X), Math.Max(x.Y, y.Y));
	}

	public static uint GetByteSize()
	{
		// Two doubles give 16 bytes.
		return (uint)Marshal.SizeOf(typeof(Column));
	}

	public uint GetMarshalSize()
	{
		return (uint)Marshal.SizeOf(this);
	}
}
/// <summary>
/// Stores a uint under kind code 3 and can take its value from many other typed-value kinds. The
/// shared state travels through the base class's GetState and SetState.
/// </summary>
internal sealed class AcpValue : TypedValue
{
	/// <summary>
	/// The only numeric storage; the state copied by the methods below lives in the base class.
	/// </summary>
	private uint rawValue;

	/// <summary>
	/// Kind code 3 is the one GetValueObject(TypedValue) matches when it copies from another AcpValue.
	/// </summary>
	public AcpValue()
		: base(3)
	{
	}

	public uint GetValue()
	{
		return rawValue;
	}

	public void SetValue(uint value)
	{
		rawValue = value;
	}

	/// <summary>
	/// Returns the uint boxed, so callers unbox it as uint, not int.
	/// </summary>
	public override object GetValueObject()
	{
		return GetValue();
	}

	/// <summary>
	/// The type tests run before the Convert fallback, so floats and doubles are truncated by a
	/// cast rather than rounded by Convert. Signed values wrap instead of throwing.
	/// </summary>
	public override void SetValueObject(object value)
	{
		if (value is short)
		{
			// A negative short sign-extends before it wraps: -2 becomes 4294967294.
			SetValue((uint)(short)value);
		}
		else if (value is int)
		{
			SetValue((uint)(int)value);
		}
		else if (value is long)
		{
			// Only the low 32 bits are kept: 4294967296 becomes 0.
			SetValue((uint)(long)value);
		}
		else if (value is ulong)
		{
			SetValue((uint)(ulong)value);
		}
		else if (value is float)
		{
			// The cast truncates toward zero: 3.9f becomes 3.
			SetValue((uint)(float)value);
		}
		else if (value is double)
		{
			SetValue((uint)(double)value);
		}
		else
		{
			// Other types, such as byte, uint, decimal or string, go through Convert.ToUInt32.
			// Unlike the cast branches, it throws OverflowException for negative or too-large
			// values, and it rounds decimals to the nearest integer.
			SetValue(Convert.ToUInt32(value));
		}
	}

	/// <summary>
	/// The copy takes both the raw value and the current GetState() state, so it compares as an
	/// independent equal instance.
	/// </summary>
	public override TypedValue __n6facab01f64abfff1edb16f7()
	{
		// A fresh instance is filled, so the source keeps its own value and state.
		AcpValue copy = new AcpValue();
		copy.SetValue(rawValue);
		copy.SetState(GetState());
		return copy;
	}

	/// <summary>
	/// The state is copied before the kind is checked, so an unsupported kind has already
	/// overwritten the state when ArgumentOutOfRangeException is thrown. The method returns this,
	/// so calls can be chained.
	/// </summary>
	public override TypedValue CopyValueFrom(TypedValue value)
	{
		SetState(value.GetState());
		// The kind code decides which class the argument is cast to. If the runtime type does not
		// match that code, the cast throws InvalidCastException.
		switch (value.GetKind())
		{
		case 15:
			// The value passes through Convert.ToByte and is then widened to uint.
			SetValue((uint)Convert.ToByte(((BoolData)value).Value()));
			break;
		case 12:
			SetValue((uint)((CharValue)value).GetValue());
			break;
		case 26:
			SetValue((uint)((ShortValue)value).GetValue());
			break;
		case 1:
			SetValue((uint)((BoolValue)value).GetValue());
			break;
		case 17:
			SetValue((uint)((SByteValue)value).Value());
			break;
		case 16:
			SetValue((uint)((TeValue)value).GetValue());
			break;
		case 3:
			// For the same kind, the raw value is copied unchanged, with no conversion.
			SetValue(((AcpValue)value).GetValue());
			break;
		case 13:
			SetValue((uint)((BflValue)value).GetValue());
			break;
		case 14:
			SetValue((uint)((ULongValue2)value).Value2());
			break;
		case 19:
			// Convert.ToUInt32 throws on negative or too-large enum values, whereas the plain
			// casts in the other cases wrap.
			SetValue(Convert.ToUInt32(((EnumWrapper)value).GetEnum()));
			break;
		case 7:
			// Goes through Convert.ToUInt32 as well, with the same overflow rule as the enum case.
			SetValue(Convert.ToUInt32(((ObjectValueNode)value).hmy()));
			break;
		case 0:
			// The value is first narrowed to int and then reinterpreted as uint, so only its low
			// 32 bits survive.
			SetValue((uint)(int)((PointerValue)value).GetValue());
			break;
		case 20:
			SetValue((uint)((NativeUIntValue)value).GetValue());
			break;
		case 22:
			SetValue((uint)((DoubleValue)value).GetValue());
			break;
		case 8:
			SetValue((uint)((ByteCountValue)value).GetValue());
			break;
		default:
			// Any kind code not listed above is rejected here.
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
/// <summary>
/// Thrown to report ErrorCode.MapFailure. The only information it passes to the base is the code
/// itself.
/// </summary>
internal sealed class MapFailureError : ResultException
{
	public MapFailureError()
		: base(ErrorCode.MapFailure)
	{
	}
}
/// <summary>
/// Thrown to report ErrorCode.InvalidProgram. The only information it passes to the base is the
/// code.
/// </summary>
internal sealed class InvalidProgramError : ResultException
{
	public InvalidProgramError()
		: base(ErrorCode.InvalidProgram)
	{
	}
}
