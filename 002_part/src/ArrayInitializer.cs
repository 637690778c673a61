/// <summary>
/// Routes RuntimeHelpers.InitializeArray through a delegate. In debug mode it first resolves the
/// field handle, so a bad handle shows up as a reflection error.
/// </summary>
internal static class ArrayInitializer
{
    private delegate void InitializeArrayDelegate(System.Array p0, System.RuntimeFieldHandle p1);

    private static readonly InitializeArrayDelegate initializeArray = System.Runtime.CompilerServices.RuntimeHelpers.InitializeArray;

    public static void InitializeArray(System.Array sourceArray, System.RuntimeFieldHandle fldHandle)
    {
        if (DebugMode.qko())
        {
            _ = System.Reflection.FieldInfo.GetFieldFromHandle(fldHandle).MetadataToken;
        }
        initializeArray(sourceArray, fldHandle);
    }
}
