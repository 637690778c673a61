/// <summary>
/// Base of the incremental 128-bit digests (Md5Digest): Reset, Append the data in pieces, Complete,
/// then read the digest as two 64-bit halves. Subclasses supply the native steps.
/// </summary>
internal abstract class DigestBase
{
    protected ulong digestLow;

    protected ulong digestHigh;

    protected abstract void CopyStateFrom(DigestBase source);

    protected abstract void Init();

    protected abstract void Update(byte[] data, long offset, long count);

    protected abstract void Final();

    public void Reset()
    {
        digestLow = 0uL;
        digestHigh = 0uL;
        Init();
    }

    public void Append(byte[] data)
    {
        Update(data, 0L, data.LongLength);
    }

    public void Append(byte[] data, long offset, long count)
    {
        Update(data, offset, count);
    }

    public void Complete()
    {
        Final();
    }

    public void GetDigest(ref ulong low, ref ulong high)
    {
        low = digestLow;
        high = digestHigh;
    }
}
