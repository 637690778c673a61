/// <summary>
/// Holds optional driver entry points. Any entry point whose symbol is missing stays null, and
/// calling it throws EntryPointNotFoundException instead of a null reference error.
/// </summary>
internal sealed class DriverFunctions
{
    internal static class Delegates
    {
        internal delegate ErrorCode GraphNodeDelegate(nint p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] nint[] p2, GraphParams p3, int p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] nint[] p5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 1)] nint[] p6);

        internal delegate ErrorCode DestroyDelegate(nint p0);

        internal delegate ErrorCode QueryDelegate(int p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] nint[] p1, out int p2);

        internal delegate ErrorCode CreateDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] nint[] p0, CopyParams p1, nint p2, nint p3, out nint p4);

        internal delegate ErrorCode LaunchDelegate(nint p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] KernelArg[] p1, int p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] nint[] p3, out int p4);

        internal delegate ErrorCode UnloadDelegate(nint p0);
    }

    private readonly DriverFunctions.Delegates.LaunchDelegate launchKernel;

    private readonly DriverFunctions.Delegates.GraphNodeDelegate invokeGraphNode;

    private readonly DriverFunctions.Delegates.CreateDelegate createHandle;

    private readonly DriverFunctions.Delegates.DestroyDelegate destroyHandle;

    private readonly DriverFunctions.Delegates.UnloadDelegate unloadModule;

    public ErrorCode LaunchKernel(nint ctx, KernelArg[] options, int numOptions, nint[] optionValues, out int errlogSize)
    {
        if (launchKernel == null)
        {
            throw new System.EntryPointNotFoundException();
        }
        return launchKernel(ctx, options, numOptions, optionValues, out errlogSize);
    }

    public ErrorCode InvokeGraphNode(nint program, int numInputHeaders, nint[] inputHeaders, GraphParams includeNamesDeprecated, int numIncludeNames, nint[] includeNames, nint[] optinalOptions)
    {
        if (invokeGraphNode == null)
        {
            throw new System.EntryPointNotFoundException();
        }
        return invokeGraphNode(program, numInputHeaders, inputHeaders, includeNamesDeprecated, numIncludeNames, includeNames, optinalOptions);
    }

    public ErrorCode CreateHandle(nint[] inputs, CopyParams type, nint program, nint ctx, out nint linkOut)
    {
        if (createHandle == null)
        {
            throw new System.EntryPointNotFoundException();
        }
        return createHandle(inputs, type, program, ctx, out linkOut);
    }

    public ErrorCode DestroyHandle(nint ctx)
    {
        if (destroyHandle == null)
        {
            throw new System.EntryPointNotFoundException();
        }
        return destroyHandle(ctx);
    }

    public ErrorCode UnloadModule(nint list)
    {
        if (unloadModule == null)
        {
            throw new System.EntryPointNotFoundException();
        }
        return unloadModule(list);
    }

    /// <summary>
    /// Each group of entry points is bound only if the module's list from rqz contains a marker
    /// symbol. If the marker is present but a named export is missing, binding can throw here.
    /// </summary>
    public DriverFunctions(NativeModule module)
    {
        if (module.rqz().Contains(StringTable.hif(751364192)))
        {
            // These three delegates are bound together under one marker, so they are either all
            // available or all null.
            launchKernel = (DriverFunctions.Delegates.LaunchDelegate)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(NativeLibrary.ljr(module.gdi(), StringTable.hif(751364164)), typeof(DriverFunctions.Delegates.LaunchDelegate));
            destroyHandle = (DriverFunctions.Delegates.DestroyDelegate)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(NativeLibrary.ljr(module.gdi(), StringTable.hif(751364280)), typeof(DriverFunctions.Delegates.DestroyDelegate));
            unloadModule = (DriverFunctions.Delegates.UnloadDelegate)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(NativeLibrary.ljr(module.gdi(), StringTable.hif(751364255)), typeof(DriverFunctions.Delegates.UnloadDelegate));
        }
        if (module.rqz().Contains(StringTable.hif(751364343)))
        {
            invokeGraphNode = (DriverFunctions.Delegates.GraphNodeDelegate)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(NativeLibrary.ljr(module.gdi(), StringTable.hif(751364328)), typeof(DriverFunctions.Delegates.GraphNodeDelegate));
        }
        if (module.rqz().Contains(StringTable.hif(751364405)))
        {
            createHandle = (DriverFunctions.Delegates.CreateDelegate)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(NativeLibrary.ljr(module.gdi(), StringTable.hif(751364397)), typeof(DriverFunctions.Delegates.CreateDelegate));
        }
    }
}
