using System.Text;

/// <summary>
/// A compute platform: its id and the space-separated list of extensions it reports, which tells
/// DriverFunctions which extension entry points it may look up.
/// </summary>
internal sealed class NativeModule
{
    // CL_PLATFORM_EXTENSIONS.
    private const uint PlatformExtensions = 0x0904;

    private readonly nint platform;

    private readonly string extensions;

    public NativeModule(nint platform)
    {
        this.platform = platform;
        NativeSize size;
        ResultException.ThrowOnError(NativeLibrary.GetPlatformInfo(platform, PlatformExtensions, (NativeSize)0, null, out size));
        byte[] text = new byte[(long)size];
        ResultException.ThrowOnError(NativeLibrary.GetPlatformInfo(platform, PlatformExtensions, size, text, out size));
        extensions = Encoding.ASCII.GetString(text).TrimEnd('\0');
    }

    public nint gdi()
    {
        return platform;
    }

    public string rqz()
    {
        return extensions;
    }
}
