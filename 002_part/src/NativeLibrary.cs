using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// The compute runtime's platform queries: extension entry points by name and platform strings.
/// </summary>
internal static class NativeLibrary
{
    private const string Library = OpenClApi.Library;

    [DllImport(Library, EntryPoint = "clGetExtensionFunctionAddressForPlatform", CharSet = CharSet.Ansi)]
    public static extern nint ljr(nint platform, string functionName);

    [DllImport(Library, EntryPoint = "clGetPlatformInfo")]
    public static extern ErrorCode GetPlatformInfo(nint platform, uint paramName, NativeSize valueSize, byte[] value, out NativeSize valueSizeRet);
}
