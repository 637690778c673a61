/// <summary>
/// A JPEG decode job as NativeSession creates, sizes and runs it: its frame and scan descriptions
/// and the kind of job.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct CallbackRecord
{
    public nint Frame;
    public nint Scan;
    public int Kind;
}
