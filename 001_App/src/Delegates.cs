using System;
using System.Runtime.InteropServices;
using System.Data.SQLite;

/// <summary>
/// Returns object, so any value-typed result comes back boxed and the caller must cast or unbox it.
/// </summary>
internal delegate object ScriptInvoker(string name, object[] args);

internal delegate void ItemCallback(ItemOwner owner, int index, IntPtr data);

/// <summary>
/// The out parameter means every implementation must assign complete on every return path.
/// </summary>
internal delegate void FlagSetter(SQLiteConvert converter, SQLiteCommand command, System.Data.SQLite.SQLiteConnectionFlags flags, SQLiteParameter parameter, string typeName, int index, object userData, out bool complete);

internal delegate void ArgsHandler(object sender, HandlerArgs args);

internal delegate void EntryHandler(object sender, EntryArgs args);

/// <summary>
/// Cdecl delegates may be handed to native code as function pointers. Native code does not keep the
/// delegate alive, so the managed side must hold a reference for as long as native code can call
/// it.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate void NativeCallback(IntPtr handle, int status, IntPtr userData);

internal delegate void PayloadHandler(object sender, PayloadArgs args);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate NativeObject NativeFactory(IntPtr handle, int kind);

internal delegate void PathHandler(string path, IntPtr first, IntPtr second, IntPtr third);

internal delegate void ChunkCallback(ChunkInfo chunk, IntPtr data);

internal delegate void RecordHandler(object sender, RecordArgs args);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate void NativeReleaser(IntPtr handle);

internal delegate int IResolver(string first, string second, string third);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate void NativeBinder(BindTarget target, IntPtr first, IntPtr second, IntPtr third);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate OpenedHandle NativeOpener(IntPtr handle, OwnerInfo owner, IntPtr first, IntPtr second, IntPtr third, IntPtr fourth);

internal delegate CommandResult CommandHandler(object sender, CommandArgs args, IRowSet rows);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate void NativeDisposer(IntPtr handle);

internal delegate bool KeyMatcher(object item, string key);

internal delegate void NativeHandler(NativeState state, IntPtr handle);

internal delegate byte[] ByteProvider(WorkContext context, ref ProviderState state);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate void NativeVisitor(IntPtr handle, int status, IntPtr userData);

internal delegate void ErrorHandler(object sender, ErrorArgs args);

internal delegate void ResultHandler(object sender, ResultArgs args);

/// <summary>
/// The size argument is an int, so a single read is limited to int.MaxValue bytes.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate int NativeReader(IntPtr handle, int offset, IntPtr buffer, int size, IntPtr userData);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate void NativeFreer(IntPtr handle);

internal delegate void ConfigHandler(object sender, ConfigArgs args);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate CounterValue NativeCounter(IntPtr handle);

/// <summary>
/// The exact flag is passed along with the three int values; the signature alone does not fix what
/// they mean.
/// </summary>
internal delegate bool IsMatchDelegate(WorkContext left, string leftName, WorkContext right, string rightName, int first, int second, int third, bool exact);

internal delegate void PropertyHandler(string name, object[] args, int flags, ref object result);

/// <summary>
/// The out parameter means every implementation must assign complete on every return path.
/// </summary>
internal delegate void ConnectionFlagHandler(SQLiteConvert converter, SQLiteDataReader reader, System.Data.SQLite.SQLiteConnectionFlags flags, SQLiteReadEventArgs args, string typeName, int index, object userData, out bool complete);

internal delegate object ValueSelector(string name, object value);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate int NativeCloser(IntPtr handle);

internal delegate void StatusHandler(object sender, StatusArgs args);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate void NativeRecorder(IntPtr handle, int kind, IntPtr first, IntPtr second, long value);
