using System;

/// <summary>
/// Base of the disposable components: Dispose runs Dispose(true) once.
/// </summary>
internal abstract class ComponentBase : IDisposable
{
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
    }
}
