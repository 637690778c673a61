using System.Runtime.InteropServices;

/// <summary>
/// Event status and callbacks in the compute runtime.
/// </summary>
internal static class StreamApi
{
    private const string Library = OpenClApi.Library;

    [DllImport(Library, EntryPoint = "clSetUserEventStatus")]
    public static extern ErrorCode gcx(DeviceHandle userEvent, int executionStatus);

    [DllImport(Library, EntryPoint = "clSetEventCallback")]
    public static extern ErrorCode gcx(DeviceHandle eventHandle, int commandExecCallbackType, NativeCallback notify, nint userData);
}
