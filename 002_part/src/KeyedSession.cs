/// <summary>
/// KeyedSession's map-flag and release members (its constructors are in GpuLibrary_Instantiations.cs).
/// </summary>
internal sealed partial class KeyedSession
{
    public override void Attach(KeyContext context)
    {
        _status = CudaNative.Methods.SetMapFlags(_handle, context);
        if (_status != CudaResult.Success)
        {
            throw new CudaException(_status);
        }
    }

    protected override void ReleaseHandle(bool disposing)
    {
        // Like the other sessions: only Dispose releases, only once, and only a handle this
        // session created. The release status is kept, not thrown.
        if (disposing && !_disposed)
        {
            if (_ownsHandle && !_isShared)
            {
                _status = CudaNative.Methods.Destroy(_handle);
            }

            _disposed = true;
        }
    }
}
