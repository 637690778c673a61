/// <summary>
/// Base of a registered graphics resource (KeyedSession): binds its map flags and releases it.
/// </summary>
internal abstract class SessionBase
{
    public abstract void Attach(KeyContext context);

    protected abstract void ReleaseHandle(bool disposing);
}
