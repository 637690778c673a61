using System.Runtime.InteropServices;

/// <summary>
/// Base of the classes marshalled as native records (ExecutionHeader, NativeHeader). It adds no
/// fields, so a derived class's own fields are the whole native layout.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal abstract class NativeRecordBase
{
}
