internal sealed partial class CellVolumeEnumerator:System.Collections.Generic.IEnumerator<ScalarValue>,System.Collections.IEnumerator,System.IDisposable
{
  private CellVolume source;

  /// <summary>
  /// x starts at -1 so that the first MoveNext lands on (0,0,0). Current read before that uses x =
  /// -1.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  private NativeSize z=0;
  public CellVolumeEnumerator(CellVolume volume)
  {
    source=volume;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
    z=0;
  }
public ScalarValue Current
  {
    get
    {
      return source[x,y,z];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y,z];
    }
  }

  public bool MoveNext()
  {
    // x varies fastest, then y, then z. For width 2, height 2 and depth 1, the order is (0,0,0),
    // (1,0,0), (0,1,0), (1,1,0), and then false.
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
      if(y>=source.GetHeight())
      {
        y=0;
        z++;
      }
    }
    // Only z is tested for the end, because x and y have already wrapped into range. Once z
    // reaches depth, every later call also returns false.
    if(z>=source.GetDepth())
      return false;
    return true;
  }
}
internal sealed partial class BlockVolumeEnumerator:System.Collections.Generic.IEnumerator<Chunk>,System.Collections.IEnumerator,System.IDisposable
{
  private BlockVolume source;
  /// <summary>
  /// Same walk as CellVolumeEnumerator: x fastest, then y, then z, starting at x = -1.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  private NativeSize z=0;
  public BlockVolumeEnumerator(BlockVolume volume)
  {
    source=volume;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
    z=0;
  }
public Chunk Current
  {
    get
    {
      return source[x,y,z];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y,z];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
      if(y>=source.GetHeight())
      {
        y=0;
        z++;
      }
    }
    if(z>=source.GetDepth())
      return false;
    return true;
  }
}
internal sealed partial class UintVolumeEnumerator:System.Collections.Generic.IEnumerator<uint>,System.Collections.IEnumerator,System.IDisposable
{
  private UintVolume source;

  /// <summary>
  /// Same walk as CellVolumeEnumerator: x fastest, then y, then z, starting at x = -1.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  private NativeSize z=0;
  public UintVolumeEnumerator(UintVolume volume)
  {
    source=volume;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
    z=0;
  }
public uint Current
  {
    get
    {
      return source[x,y,z];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y,z];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
      if(y>=source.GetHeight())
      {
        y=0;
        z++;
      }
    }
    if(z>=source.GetDepth())
      return false;
    return true;
  }
}
internal sealed partial class ChunkVolumeEnumerator:System.Collections.Generic.IEnumerator<ULongVector2>,System.Collections.IEnumerator,System.IDisposable
{
  private ChunkVolume source;

  /// <summary>
  /// Same walk as CellVolumeEnumerator: x fastest, then y, then z, starting at x = -1.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  private NativeSize z=0;
  public ChunkVolumeEnumerator(ChunkVolume volume)
  {
    source=volume;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
    z=0;
  }
public ULongVector2 Current
  {
    get
    {
      return source[x,y,z];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y,z];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
      if(y>=source.GetHeight())
      {
        y=0;
        z++;
      }
    }
    if(z>=source.GetDepth())
      return false;
    return true;
  }
}
internal sealed partial class VectorVolumeEnumerator:System.Collections.Generic.IEnumerator<ShortPair>,System.Collections.IEnumerator,System.IDisposable
{
  private VectorVolume source;

  /// <summary>
  /// Same walk as CellVolumeEnumerator: x fastest, then y, then z, starting at x = -1.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  private NativeSize z=0;
  public VectorVolumeEnumerator(VectorVolume volume)
  {
    source=volume;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
    z=0;
  }
public ShortPair Current
  {
    get
    {
      return source[x,y,z];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y,z];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
      if(y>=source.GetHeight())
      {
        y=0;
        z++;
      }
    }
    if(z>=source.GetDepth())
      return false;
    return true;
  }
}
internal sealed partial class TileVolumeEnumerator:System.Collections.Generic.IEnumerator<MatrixElement>,System.Collections.IEnumerator,System.IDisposable
{
  private TileVolume source;

  /// <summary>
  /// Same walk as CellVolumeEnumerator: x fastest, then y, then z, starting at x = -1.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  private NativeSize z=0;
  public TileVolumeEnumerator(TileVolume volume)
  {
    source=volume;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
    z=0;
  }
public MatrixElement Current
  {
    get
    {
      return source[x,y,z];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y,z];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
      if(y>=source.GetHeight())
      {
        y=0;
        z++;
      }
    }
    if(z>=source.GetDepth())
      return false;
    return true;
  }
}
internal sealed partial class ByteVolumeEnumerator:System.Collections.Generic.IEnumerator<Int4Vector>,System.Collections.IEnumerator,System.IDisposable
{
  private ByteVolume source;

  /// <summary>
  /// Same walk as CellVolumeEnumerator: x fastest, then y, then z, starting at x = -1.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  private NativeSize z=0;
  public ByteVolumeEnumerator(ByteVolume volume)
  {
    source=volume;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
    z=0;
  }
public Int4Vector Current
  {
    get
    {
      return source[x,y,z];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y,z];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
      if(y>=source.GetHeight())
      {
        y=0;
        z++;
      }
    }
    if(z>=source.GetDepth())
      return false;
    return true;
  }
}
/// <summary>
/// Decodes Ascii85 text. The Powers entries are 85 to the fourth power down to 85 to the zeroth,
/// one per digit of a five-digit group.
/// </summary>
internal static class Base85Codec
{
//  Ascii85 Private Constant Values 
  private static readonly uint[] Powers=new uint[]{52200625,614125,7225,85,1};

/// <summary>
/// Null input, a character outside '!'..'u', a 'z' inside a group, a lone trailing digit and an
/// overflowing group all throw.
/// </summary>
public static byte[] Decode(string text)
  {
    if(text==null)
    {
      throw new System.Exception();
    }
    // Capacity is four bytes per five characters. Ten characters reserve 8 bytes.
    System.IO.MemoryStream stream=new System.IO.MemoryStream(text.Length*4/5);
    try
    {
      int count=0;
      uint group=0;
      foreach(char c in text)
      {
        // 'z' counts as four zero bytes only at the start of a group. Group is 0 there, so writing
        // it emits zeros.
        if((c=='z')&&(count==0))
        {
          WriteGroup(stream,group,0);
        }
        else
        {
          // '!' through 'u' map to the digits 0 through 84. Any other character, including
          // whitespace, throws.
          if(c<'!'||c>'u')
          {
            throw new System.Exception();
          }
          // checked makes a group above uint.MaxValue, such as "uuuuu", throw OverflowException
          // instead of wrapping.
          group=checked(group+(uint)(unchecked((long)Powers[count])*(c-33)));
          count++;
          if(count==5)
          {
            WriteGroup(stream,group,0);
            count=0;
            group=0;
          }
        }
      }

      // Here we process the partial group (2...4 data bytes).
      if(count==1)
      {
        // One leftover digit cannot carry a full byte, so it is rejected.
        throw new System.Exception();
      }
      if(count>1)
      {
        // Missing digits are filled with 84, the highest digit, so the kept bytes are not lowered
        // by truncation.
        for(int i=count;i<5;i++)
        {
          group=checked(group+84*Powers[i]);
        }
        // Writes 5 minus count pad bytes fewer. Three leftover digits give two output bytes.
        WriteGroup(stream,group,5-count);
      }

      return stream.ToArray();
    }
    finally
    {
      ((System.IDisposable)stream).Dispose();
    }
  }
private static void WriteGroup(System.IO.Stream destination,uint group,int pads)
  {
    // Encode group first byte (bits 24...31).
    destination.WriteByte((byte)(group>>24));
    // Writes bytes most significant first. pads drops bytes from the end, so 3 pads keep only the
    // top byte.
    if(pads==3)
      return;
    destination.WriteByte((byte)((group>>16)&255));
    if(pads==2)
      return;
    destination.WriteByte((byte)((group>>8)&255));
    if(pads==1)
      return;
    destination.WriteByte((byte)(group&255));
  }
}
internal sealed partial class SpanGridEnumerator:System.Collections.Generic.IEnumerator<LongScalar>,System.Collections.IEnumerator,System.IDisposable
{
  private SpanGrid source;

  /// <summary>
  /// Row-major walk: x fastest, then y. Starting at x = -1 makes the first MoveNext land on (0,0).
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  public SpanGridEnumerator(SpanGrid grid)
  {
    source=grid;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
  }
public LongScalar Current
  {
    get
    {
      return source[x,y];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
    }
    // For width 2 and height 1, the order is (0,0), (1,0), and then false. Past the end it keeps
    // returning false.
    if(y>=source.GetHeight())
      return false;
    return true;
  }
}
internal sealed partial class KeyGridEnumerator:System.Collections.Generic.IEnumerator<FloatVector4>,System.Collections.IEnumerator,System.IDisposable
{
  private KeyGrid source;

  /// <summary>
  /// Same row-major walk as SpanGridEnumerator.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  public KeyGridEnumerator(KeyGrid grid)
  {
    source=grid;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
  }
public FloatVector4 Current
  {
    get
    {
      return source[x,y];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
    }
    if(y>=source.GetHeight())
      return false;
    return true;
  }
}
internal sealed partial class DoubleGridEnumerator:System.Collections.Generic.IEnumerator<double>,System.Collections.IEnumerator,System.IDisposable
{
  private DoubleGrid source;

  /// <summary>
  /// Same row-major walk as SpanGridEnumerator.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  public DoubleGridEnumerator(DoubleGrid grid)
  {
    source=grid;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
  }
public double Current
  {
    get
    {
      return source[x,y];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
    }
    if(y>=source.GetHeight())
      return false;
    return true;
  }
}
internal sealed partial class LevelGridEnumerator:System.Collections.Generic.IEnumerator<UShortValue>,System.Collections.IEnumerator,System.IDisposable
{
  private LevelGrid source;

  /// <summary>
  /// Same row-major walk as SpanGridEnumerator.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  public LevelGridEnumerator(LevelGrid grid)
  {
    source=grid;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
  }
public UShortValue Current
  {
    get
    {
      return source[x,y];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
    }
    if(y>=source.GetHeight())
      return false;
    return true;
  }
}
internal sealed partial class PairGridEnumerator:System.Collections.Generic.IEnumerator<SByteVector3>,System.Collections.IEnumerator,System.IDisposable
{
  private PairGrid source;

  /// <summary>
  /// Same row-major walk as SpanGridEnumerator.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  public PairGridEnumerator(PairGrid grid)
  {
    source=grid;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
  }
public SByteVector3 Current
  {
    get
    {
      return source[x,y];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
    }
    if(y>=source.GetHeight())
      return false;
    return true;
  }
}
internal sealed partial class ValueGridEnumerator:System.Collections.Generic.IEnumerator<Cell2>,System.Collections.IEnumerator,System.IDisposable
{
  private ValueGrid source;

  /// <summary>
  /// Same row-major walk as SpanGridEnumerator.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  public ValueGridEnumerator(ValueGrid grid)
  {
    source=grid;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
  }
public Cell2 Current
  {
    get
    {
      return source[x,y];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
    }
    if(y>=source.GetHeight())
      return false;
    return true;
  }
}
internal sealed partial class MarkerGridEnumerator:System.Collections.Generic.IEnumerator<UInt2Vector>,System.Collections.IEnumerator,System.IDisposable
{
  private MarkerGrid source;

  /// <summary>
  /// Same row-major walk as SpanGridEnumerator.
  /// </summary>
  private NativeSize x=-1;
  private NativeSize y=0;
  public MarkerGridEnumerator(MarkerGrid grid)
  {
    source=grid;
  }
  void System.IDisposable.Dispose()
  {}

  public void Reset()
  {
    x=-1;
    y=0;
  }
public UInt2Vector Current
  {
    get
    {
      return source[x,y];
    }
  }
  object System.Collections.IEnumerator.Current
  {
    get
    {
      return source[x,y];
    }
  }

  public bool MoveNext()
  {
    x++;
    if(x>=source.GetWidth())
    {
      x=0;
      y++;
    }
    if(y>=source.GetHeight())
      return false;
    return true;
  }
}
/// <summary>
/// Holds a kind, a label and a read-only flag. ReadByte always yields 1, whatever these hold.
/// </summary>
internal sealed class FieldDescriptor : ByteSource
{
  private StateRecord kind;
  private string label;
  private bool readOnly;
  public FieldDescriptor()
  { }
public StateRecord GetKind()
  {
    return kind;
  }
public void SetKind(StateRecord value)
  {
    kind=value;
  }
public string GetLabel()
  {
    return label;
  }
public void SetLabel(string value)
  {
    label=value;
  }
public bool GetReadOnly()
  {
    return readOnly;
  }
public void SetReadOnly(bool value)
  {
    readOnly=value;
  }
  public override byte ReadByte()
  {
    return 0x1;
  }
}
/// <summary>
/// Component-wise arithmetic on two shorts. Each result is cast back to short, so overflow wraps
/// instead of throwing.
/// </summary>
internal struct ShortPair:IArithmetic,IComponentCounted
{
  public short X;
  public short Y;
  public ShortPair(short x,short y)
  {
    X=x;
    Y=y;
  }

  public ShortPair(short value)
  {
    X=value;
    Y=value;
  }

  public static ShortPair Add(ShortPair left,ShortPair right)
  {
    // 30000 + 30000 is computed as int 60000 and wraps to -5536.
    return new ShortPair((short)(left.X+right.X),(short)(left.Y+right.Y));
  }

  public static ShortPair Add(ShortPair left,short right)
  {
    return new ShortPair((short)(left.X+right),(short)(left.Y+right));
  }

  public static ShortPair Add(short left,ShortPair right)
  {
    return new ShortPair((short)(left+right.X),(short)(left+right.Y));
  }

  public static ShortPair Subtract(ShortPair left,ShortPair right)
  {
    return new ShortPair((short)(left.X-right.X),(short)(left.Y-right.Y));
  }

  public static ShortPair Subtract(ShortPair left,short right)
  {
    return new ShortPair((short)(left.X-right),(short)(left.Y-right));
  }

  public static ShortPair Subtract(short left,ShortPair right)
  {
    return new ShortPair((short)(left-right.X),(short)(left-right.Y));
  }

  public static ShortPair Multiply(ShortPair left,ShortPair right)
  {
    return new ShortPair((short)(left.X*right.X),(short)(left.Y*right.Y));
  }

  public static ShortPair Multiply(ShortPair left,short right)
  {
    return new ShortPair((short)(left.X*right),(short)(left.Y*right));
  }

  public static ShortPair Multiply(short left,ShortPair right)
  {
    return new ShortPair((short)(left*right.X),(short)(left*right.Y));
  }

  public static ShortPair Divide(ShortPair left,ShortPair right)
  {
    // A zero component throws DivideByZeroException. short.MinValue / -1 gives 32768 as int, which
    // wraps to -32768.
    return new ShortPair((short)(left.X/right.X),(short)(left.Y/right.Y));
  }

  public static ShortPair Divide(ShortPair left,short right)
  {
    return new ShortPair((short)(left.X/right),(short)(left.Y/right));
  }

  public static ShortPair Divide(short left,ShortPair right)
  {
    return new ShortPair((short)(left/right.X),(short)(left/right.Y));
  }

  public static ShortPair operator +(ShortPair left,ShortPair right)
  {
    return new ShortPair((short)(left.X+right.X),(short)(left.Y+right.Y));
  }

  public static ShortPair operator +(ShortPair left,short right)
  {
    return new ShortPair((short)(left.X+right),(short)(left.Y+right));
  }

  public static ShortPair operator +(short left,ShortPair right)
  {
    return new ShortPair((short)(left+right.X),(short)(left+right.Y));
  }

  public static ShortPair operator -(ShortPair left,ShortPair right)
  {
    return new ShortPair((short)(left.X-right.X),(short)(left.Y-right.Y));
  }

  public static ShortPair operator -(ShortPair left,short right)
  {
    return new ShortPair((short)(left.X-right),(short)(left.Y-right));
  }

  public static ShortPair operator -(short left,ShortPair right)
  {
    return new ShortPair((short)(left-right.X),(short)(left-right.Y));
  }

  public static ShortPair operator *(ShortPair left,ShortPair right)
  {
    return new ShortPair((short)(left.X*right.X),(short)(left.Y*right.Y));
  }

  public static ShortPair operator *(ShortPair left,short right)
  {
    return new ShortPair((short)(left.X*right),(short)(left.Y*right));
  }

  public static ShortPair operator *(short left,ShortPair right)
  {
    return new ShortPair((short)(left*right.X),(short)(left*right.Y));
  }

  public static ShortPair operator /(ShortPair left,ShortPair right)
  {
    return new ShortPair((short)(left.X/right.X),(short)(left.Y/right.Y));
  }

  public static ShortPair operator /(ShortPair left,short right)
  {
    return new ShortPair((short)(left.X/right),(short)(left.Y/right));
  }

  public static ShortPair operator /(short left,ShortPair right)
  {
    return new ShortPair((short)(left/right.X),(short)(left/right.Y));
  }

  public static bool operator ==(ShortPair left,ShortPair right)
  {
    if((object)left==(object)right)
      return true;
    return left.IsEqualTo(right);
  }

  public static bool operator !=(ShortPair left,ShortPair right)
  {
    return!(left==right);
  }

    public override bool Equals(object obj)
    {
      if(obj==null)
        return false;
      if(!(obj is ShortPair))
        return false;
      ShortPair other=(ShortPair)obj;
      // True only when both X and Y match.
      return(0xff&((X==other.X)?0x1:0)&((Y==other.Y)?0x1:0))!=0?true:false;
    }

    public bool IsEqualTo(ShortPair other)
    {
      return(0xff&((X==other.X)?0x1:0)&((Y==other.Y)?0x1:0))!=0?true:false;
    }

    public override int GetHashCode()
    {
      // XOR of the components, so swapped pairs and equal pairs collide. (1,2) and (2,1) hash the
      // same, and (1,1) and (2,2) both give 0.
      return X.GetHashCode()^Y.GetHashCode();
    }

    public override string ToString()
    {
      return string.Format(System.Globalization.CultureInfo.CurrentCulture,
        StringTable.GetString(751343258),X,Y);
    }

    public static ShortPair Min(ShortPair left,ShortPair right)
    {
      // Taken per component, so the result can mix X from one pair with Y from the other.
      return new ShortPair(System.Math.Min(left.X,right.X),System.Math.Min(left.Y,right.Y));
    }

    public static ShortPair Max(ShortPair left,ShortPair right)
    {
      return new ShortPair(System.Math.Max(left.X,right.X),System.Math.Max(left.Y,right.Y));
    }

/// <summary>
/// Gets the number of channels for this <see cref="ShortPair"/>.
/// </summary>
/// <value>
/// The number of channels.
/// </value>
    public uint ComponentCount()
    {
      return 2;
    }

    public CodeValue GetCode()
    {
      return CodeValue.Integer|CodeValue.Vector2;
    }

/// <summary>
/// Gets the size, in bytes, of this <see cref="ShortPair"/>.
/// </summary>
/// <value>
/// The size, in bytes, of this <see cref="ShortPair"/>.
/// </value>
    public static uint SizeOf()
    {
      // The marshaled size, which matches the two shorts as long as the layout adds no padding.
      return(uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(ShortPair));
    }

    public uint InstanceSize()
    {
      return(uint)System.Runtime.InteropServices.Marshal.SizeOf<ShortPair>(this);
    }
}
