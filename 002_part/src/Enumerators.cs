/*
 * Index-based enumerators over several native-indexed array types, one class per element type, all
 * built the same way. Each holds the array and a NativeSize cursor that starts at -1. MoveNext
 * advances the cursor and compares it, as a long, with the array's GetCount(), and Current reads
 * the array's indexer at the cursor. Dispose does nothing and Reset puts the cursor back to -1.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal sealed class SegmentEnumerator2 : IEnumerator<Segment>
{
  public SegmentEnumerator2(SegmentArray array)
  {
    // Starting at -1 makes the first MoveNext land on index 0.
    this.idx = (NativeSize)(-1);
    this.array = array;
  }

  /// <summary>
  /// There is nothing to release, because the enumerator holds only a reference to the array.
  /// </summary>
  void IDisposable.Dispose()
  {
  }

  private NativeSize idx;
  private readonly SegmentArray array;

  public void Reset()
  {
    this.idx = (NativeSize)(-1);
  }

  public Segment Current
  {
    // Current does not check the cursor. Read before the first MoveNext or after the end, it
    // passes -1 or the count to the indexer.
    get { return this.array[this.idx]; }
  }

  object IEnumerator.Current
  {
    get { return this.array[this.idx]; }
  }

  public bool MoveNext()
  {
    this.idx += 1;
    // The count is re-read on every call. For an empty array the first call compares 0 with 0 and
    // returns false. Past the end the cursor keeps growing and each further call returns false.
    if ((long)this.idx >= (long)this.array.GetCount())
      return false;
    return true;
  }
}

internal sealed class RowEnumerator : IEnumerator<ByteVector2>
{
  public RowEnumerator(RowArray array)
  {
    // Same -1 start as the segment enumerator.
    this.idx = (NativeSize)(-1);
    this.array = array;
  }

  void IDisposable.Dispose()
  {
  }

  private NativeSize idx;
  private readonly RowArray array;

  public void Reset()
  {
    this.idx = (NativeSize)(-1);
  }

  public ByteVector2 Current
  {
    get { return this.array[this.idx]; }
  }

  object IEnumerator.Current
  {
    get { return this.array[this.idx]; }
  }

  public bool MoveNext()
  {
    this.idx += 1;
    // Compares as long, as in every enumerator here, so the NativeSize cursor is widened before
    // the count check.
    if ((long)this.idx >= (long)this.array.GetCount())
      return false;
    return true;
  }
}

internal sealed class FieldEnumerator : IEnumerator<UInt32Vector4>
{
  public FieldEnumerator(FieldArray array)
  {
    // Same cursor pattern, over FieldArray.
    this.idx = (NativeSize)(-1);
    this.array = array;
  }

  void IDisposable.Dispose()
  {
  }

  private NativeSize idx;
  private readonly FieldArray array;

  public void Reset()
  {
    this.idx = (NativeSize)(-1);
  }

  public UInt32Vector4 Current
  {
    get { return this.array[this.idx]; }
  }

  object IEnumerator.Current
  {
    get { return this.array[this.idx]; }
  }

  public bool MoveNext()
  {
    // Ends when the cursor reaches FieldArray's count.
    this.idx += 1;
    if ((long)this.idx >= (long)this.array.GetCount())
      return false;
    return true;
  }
}

internal sealed class ByteCursorEnumerator : IEnumerator<sbyte>
{
  public ByteCursorEnumerator(ByteArray array)
  {
    this.idx = (NativeSize)(-1);
    this.array = array;
  }

  void IDisposable.Dispose()
  {
  }

  private NativeSize idx;
  private readonly ByteArray array;

  public void Reset()
  {
    this.idx = (NativeSize)(-1);
  }

  public sbyte Current
  {
    get { return this.array[this.idx]; }
  }

  object IEnumerator.Current
  {
    get { return this.array[this.idx]; }
  }

  public bool MoveNext()
  {
    // Elements are read as sbyte through ByteArray's indexer. The end check is the same.
    this.idx += 1;
    if ((long)this.idx >= (long)this.array.GetCount())
      return false;
    return true;
  }
}

internal sealed class ColumnEnumerator : IEnumerator<Column>
{
  public ColumnEnumerator(ColumnArray array)
  {
    this.idx = (NativeSize)(-1);
    this.array = array;
  }

  void IDisposable.Dispose()
  {
  }

  private NativeSize idx;
  private readonly ColumnArray array;

  public void Reset()
  {
    this.idx = (NativeSize)(-1);
  }

  public Column Current
  {
    get { return this.array[this.idx]; }
  }

  object IEnumerator.Current
  {
    get { return this.array[this.idx]; }
  }

  public bool MoveNext()
  {
    // Same end-of-array check, over ColumnArray.
    this.idx += 1;
    if ((long)this.idx >= (long)this.array.GetCount())
      return false;
    return true;
  }
}

internal sealed class BlockEnumerator3 : IEnumerator<UInt16Vector3>
{
  public BlockEnumerator3(BlockArray array)
  {
    this.idx = (NativeSize)(-1);
    this.array = array;
  }

  void IDisposable.Dispose()
  {
  }

  private NativeSize idx;
  private readonly BlockArray array;

  public void Reset()
  {
    this.idx = (NativeSize)(-1);
  }

  public UInt16Vector3 Current
  {
    // Current goes straight to BlockArray's indexer, with no bounds check of its own.
    get { return this.array[this.idx]; }
  }

  object IEnumerator.Current
  {
    get { return this.array[this.idx]; }
  }

  public bool MoveNext()
  {
    this.idx += 1;
    if ((long)this.idx >= (long)this.array.GetCount())
      return false;
    return true;
  }
}

internal sealed class SlotEnumerator2 : IEnumerator<ComplexNumber>
{
  public SlotEnumerator2(SlotArray array)
  {
    this.idx = (NativeSize)(-1);
    this.array = array;
  }

  void IDisposable.Dispose()
  {
  }

  private NativeSize idx;
  private readonly SlotArray array;

  public void Reset()
  {
    this.idx = (NativeSize)(-1);
  }

  public ComplexNumber Current
  {
    get { return this.array[this.idx]; }
  }

  object IEnumerator.Current
  {
    get { return this.array[this.idx]; }
  }

  public bool MoveNext()
  {
    // Same end-of-array check, over SlotArray.
    this.idx += 1;
    if ((long)this.idx >= (long)this.array.GetCount())
      return false;
    return true;
  }
}
