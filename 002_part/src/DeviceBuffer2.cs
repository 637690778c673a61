/// <summary>
/// A module loaded into a context: the texture and surface helpers look their references up by
/// name in it.
/// </summary>
internal sealed class DeviceBuffer2
{
    private ContextHandle context;

    private ModuleHandle module;

    public DeviceBuffer2(ContextHandle context, ModuleHandle module)
    {
        this.context = context;
        this.module = module;
    }

    public ModuleHandle GetModule()
    {
        return module;
    }

    public ModuleHandle GetHandle()
    {
        return module;
    }

    public ContextHandle GetContext()
    {
        return context;
    }
}
