using System.Runtime.InteropServices;

/// <summary>
/// Driver entry points for OpenGL interop that KeyedSession uses: register an image, set its map
/// flags, unregister it.
/// </summary>
internal static class CudaNative
{
    internal static class Methods
    {
        [DllImport(DeviceApi.DriverLibrary, EntryPoint = "cuGraphicsGLRegisterImage")]
        public static extern CudaResult Create(ref KeyHandle resource, uint image, KeyKind target, KeyFlags flags);

        [DllImport(DeviceApi.DriverLibrary, EntryPoint = "cuGraphicsResourceSetMapFlags")]
        public static extern CudaResult SetMapFlags(KeyHandle resource, KeyContext flags);

        [DllImport(DeviceApi.DriverLibrary, EntryPoint = "cuGraphicsUnregisterResource")]
        public static extern CudaResult Destroy(KeyHandle resource);
    }
}
