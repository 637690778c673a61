/// <summary>
/// Read-only pair of a context handle and a function handle. Both are fixed at construction.
/// </summary>
internal struct ContextModulePair
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private readonly ContextHandle context;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private readonly FunctionHandle module;

    public ContextModulePair(ContextHandle context, FunctionHandle module)
    {
        this.context = context;
        this.module = module;
    }

    public ContextHandle GetContext()
    {
        return context;
    }

    public FunctionHandle GetModule()
    {
        return module;
    }
}
