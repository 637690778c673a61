/// <summary>
/// A view of a native library handle held elsewhere; it does not own the handle.
/// </summary>
internal struct NativeHandle2
{
	private ModuleHandle handle;

	public NativeHandle2(ModuleHandle handle)
	{
		this.handle = handle;
	}
}
