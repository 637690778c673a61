using System.Runtime.InteropServices;

/// <summary>
/// Reference counting of events in the compute runtime.
/// </summary>
internal static class StreamHandleApi
{
    private const string Library = OpenClApi.Library;

    [DllImport(Library, EntryPoint = "clRetainEvent")]
    public static extern ErrorCode myg(DeviceHandle eventHandle);

    [DllImport(Library, EntryPoint = "clReleaseEvent")]
    public static extern ErrorCode myh(DeviceHandle eventHandle);
}
