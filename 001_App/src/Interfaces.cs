using System;
using System.Collections.Generic;
using System.IO;
using System.Data.SQLite;

/// <summary>
/// Public, unlike most contracts here, so types outside this assembly can implement it.
/// </summary>
public interface IRevisionSource
{
    long GetRevision();
}

internal interface INotifier
{
    void Notify();
}

/// <summary>
/// IDisposable, so whoever creates a writer must dispose it even when Finish or Commit is never
/// reached.
/// </summary>
internal interface IArchiveWriter : IDisposable
{
    bool CanSeek();
    void Flush();
    void Reset();
    bool HasEntries();
    void Finish();
    void Commit();
    bool IsEmpty();
    long GetLength();
    void AddEntry(string name);
    void Register(KeyMatcher matcher, object state);
    /// <summary>
    /// The buffer is passed by ref, so the implementation may replace the caller's array, for
    /// example with one of a different length.
    /// </summary>
    void ReadAll(ref byte[] buffer);
    void ReadAll(Stream stream);
    /// <summary>
    /// The buffer is passed by ref here as well, so the caller's array reference may change.
    /// </summary>
    void WriteAll(ref byte[] buffer);
    void WriteAll(Stream stream);
    void Rename(string oldName, string newName);
}

/// <summary>
/// IDisposable, so whoever obtains a row set must dispose it.
/// </summary>
internal interface IRowSet : IDisposable
{
    string Title();
    int Count();
    OwnerInfo Owner();
    bool IsValid();
    bool[] Flags();
    int Index();
    RowData GetSourceRow(int index);
    RowData GetRow(int index);
    RowData GetTargetRow(int index);
}

internal interface ITransformer
{
    void Apply(UpdateContext context, UpdateArgs args);
}

internal interface ICursor
{
    bool MoveNext();
    object Current();
    void Reset();
}

internal interface IEnumerableSource<T> : ICursorSource
{
    IValueSource<T> GetEnumerator();
}

internal interface IProcessor
{
    void Process(WorkContext context);
}

internal interface ICursorSource
{
    ICursor CreateCursor();
}

internal interface IStreamIO : IDisposable
{
    void Write(byte[] buffer);
    void Write(Stream stream);
    /// <summary>
    /// The buffer is passed by ref, so the callee may hand back a different array.
    /// </summary>
    void Read(ref byte[] buffer);
    void Read(Stream stream);
}

internal interface ICounter
{
    long Offset();
    void Seek(long position);
    long Position();
    string Label();
}

/// <summary>
/// The new Current hides ICursor.Current. A call through an ICursor reference reaches the untyped
/// member, so implementations should keep both returning the same item.
/// </summary>
internal interface IValueSource<T> : ICursor, INotifier
{
    new T Current();
}

public interface IRetryable
{
    void Retry();
    void Cancel();
}

/// <summary>
/// Most operations report through SQLiteErrorCode rather than exceptions, so callers must check every
/// returned code.
/// </summary>
internal interface IDeviceNode
{
    bool IsOpen();
    string Name { get; }
    /// <summary>
    /// The record and error arguments are passed by ref so the callee can fill them in; error is
    /// meaningful only when the result reports failure.
    /// </summary>
    SQLiteErrorCode Open(WorkContext context, IntPtr handle, string[] options, ref DisposableRecord record, ref string error);
    SQLiteErrorCode Create(WorkContext context, IntPtr handle, string[] options, ref DisposableRecord record, ref string error);
    SQLiteErrorCode SetTag(DisposableRecord record, Tag tag);
    SQLiteErrorCode Close(DisposableRecord record);
    SQLiteErrorCode Begin(DisposableRecord record);
    SQLiteErrorCode Prepare(DisposableRecord record, ref StatementHandle statement);
    SQLiteErrorCode Step(StatementHandle statement);
    SQLiteErrorCode Bind(StatementHandle statement, int index, string name, RowData[] rows);
    SQLiteErrorCode FinalizeStatement(StatementHandle statement);
    bool IsBusy(StatementHandle statement);
    SQLiteErrorCode SetOption(StatementHandle statement, BindFlags flags, int value);
    /// <summary>
    /// The change count comes back through the ref argument, not the return value.
    /// </summary>
    SQLiteErrorCode GetChanges(StatementHandle statement, ref long changes);
    SQLiteErrorCode Execute(DisposableRecord record, RowData[] rows, ref long changes);
    SQLiteErrorCode Commit(DisposableRecord record);
    SQLiteErrorCode Rollback(DisposableRecord record);
    SQLiteErrorCode Sync(DisposableRecord record);
    SQLiteErrorCode Reset(DisposableRecord record);
    /// <summary>
    /// Reports success as a bool. The component and handle are outputs through ref and should be
    /// read only when it returns true.
    /// </summary>
    bool TryGetComponent(DisposableRecord record, int index, string name, ref ComponentBase component, ref IntPtr handle);
    SQLiteErrorCode SetThird(DisposableRecord record, string value);
    SQLiteErrorCode SetTimeout(DisposableRecord record, int value);
    SQLiteErrorCode SetLimit(DisposableRecord record, int value);
    SQLiteErrorCode SetMode(DisposableRecord record, int value);
}

/// <summary>
/// Split takes both ints by ref, so both may be changed by the call.
/// </summary>
internal interface IAccumulator : IConfigWriter
{
    void Add(object item);
    void Remove(object item);
    void Split(ref int first, ref int second);
    void Clear();
}

internal interface IResultSource<T> : IDisposable
{
    ResultPage<T> Results();
}

internal interface IPageSource<T>
{
    void Prefetch(int index);
    ResultPage<T> GetPage(int index);
    ArrayProvider<T> GetPageCursor(int index);
}

internal interface IRowSequence : IEnumerable<IRowSet>, IDisposable
{
    IRowSequence Clone();
    IRowSequence Concat(IRowSequence other);
    void ForEachCommand(CommandHandler handler, object state);
    void ForEachCommand(CommandHandler handler, KeyMatcher matcher, object state);
}

internal interface IConfigWriter
{
    void Write(string name, ref Dictionary<string, int> values, ref int first, ref int second, ref int third);
    void Delete(string name);
    void Reload();
    void Set(string name, object value, int index);
    /// <summary>
    /// found is an out value, so it is always assigned and tells a stored null apart from a missing
    /// entry.
    /// </summary>
    object Get(string name, int index, out int found);
}

internal interface IPartitionSource
{
    Partition GetPartition(int index);
    void Refresh();
}

internal interface IStateSource
{
    ValueKind GetState();
}

/// <summary>
/// Every handle is a raw IntPtr, so the types give no check that the right kind of object is
/// passed.
/// </summary>
internal interface INativeHandle
{
    SQLiteErrorCode CreateBuffer(IntPtr context, IntPtr flags, int size, IntPtr host, ref IntPtr buffer, ref IntPtr error);
    SQLiteErrorCode CreateImage(IntPtr context, IntPtr flags, int size, IntPtr host, ref IntPtr image, ref IntPtr error);
    SQLiteErrorCode Retain(IntPtr handle, IntPtr target);
    SQLiteErrorCode Release(IntPtr handle);
    SQLiteErrorCode Flush(IntPtr handle);
    SQLiteErrorCode GetInfo(IntPtr handle, ref IntPtr info);
    SQLiteErrorCode Finish(IntPtr handle);
    SQLiteErrorCode EnqueueRead(IntPtr queue, int blocking, IntPtr buffer, int size, IntPtr target);
    SQLiteErrorCode Wait(IntPtr handle);
    int GetStatus(IntPtr handle);
    SQLiteErrorCode SetArg(IntPtr kernel, IntPtr value, int index);
    SQLiteErrorCode GetSize(IntPtr handle, ref long size);
    SQLiteErrorCode GetProfile(IntPtr handle, int kind, IntPtr info, ref long value);
    SQLiteErrorCode Map(IntPtr handle);
    SQLiteErrorCode Unmap(IntPtr handle);
    SQLiteErrorCode Lock(IntPtr handle);
    SQLiteErrorCode Unlock(IntPtr handle);
    /// <summary>
    /// The callback is passed by ref, and native code may call it later. The delegate must be kept
    /// referenced until then.
    /// </summary>
    int Build(IntPtr program, int count, IntPtr devices, ref NativeVisitor callback, ref IntPtr userData);
    SQLiteErrorCode Bind(IntPtr handle, IntPtr target);
    SQLiteErrorCode Resize(IntPtr handle, int size);
    SQLiteErrorCode Pin(IntPtr handle, int size);
    SQLiteErrorCode Unpin(IntPtr handle, int size);
}

internal interface ITransformerAsync
{
    void ApplyAsync(AsyncContext context, AsyncArgs args);
}

internal interface IByteSink
{
    long Length();
    void WriteBytes(byte[] buffer, long offset);
    /// <summary>
    /// Returns an IByteSink so calls can be chained; whether it is the same instance is up to the
    /// implementation.
    /// </summary>
    IByteSink Append(byte[] buffer, long offset);
}
