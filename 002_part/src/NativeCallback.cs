/// <summary>
/// The runtime's event callback: the event, its execution status and the user data given when the
/// callback was set.
/// </summary>
[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall)]
internal delegate void NativeCallback(DeviceHandle stream, int status, nint userData);
