/// <summary>
/// Picks a byte source. It prefers SecureCharBuffer, and only after it passes a write, read and
/// clear self-test.
/// </summary>
internal static class RandomSourceFactory
{
    /// <summary>
    /// Thread abort and interrupt are let through so that creating a source does not swallow a
    /// request to stop the thread.
    /// </summary>
    private static bool IsThreadTermination(System.Exception ex)
    {
        if (!(ex is System.Threading.ThreadAbortException))
        {
            return ex is System.Threading.ThreadInterruptedException;
        }
        return true;
    }

    /// <summary>
    /// Writes 0, 130 and 255, then checks the count, reads each byte back, clears, and checks the
    /// count is 0. Any mismatch rejects the source.
    /// </summary>
    private static bool PassesSelfTest(IByteSource source)
    {
        byte[] array = new byte[3] { 0, 130, byte.MaxValue };
        for (int i = 0; i < array.Length; i++)
        {
            byte num = array[i];
            source.UpdateByte(i, ref num);
        }
        if (source.GetCount() != array.Length)
        {
            return false;
        }
        for (int j = 0; j < array.Length; j++)
        {
            source.ReadByte(j, out var data);
            if (data != array[j])
            {
                return false;
            }
        }
        source.Clear();
        if (source.GetCount() != 0)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Never returns null. FallbackRandom is used when the secure source cannot be built or fails
    /// its test.
    /// </summary>
    public static IByteSource CreateRandomSource()
    {
        return TryCreateSecureSource() ?? new FallbackRandom();
    }

    private static IByteSource TryCreateSecureSource()
    {
        try
        {
            SecureCharBuffer buffer = new SecureCharBuffer();
            // A buffer that fails the test is disposed here, because the caller never receives it.
            if (!PassesSelfTest(buffer))
            {
                buffer.Dispose();
                return null;
            }
            return buffer;
        }
        catch (System.Exception ex) when (!IsThreadTermination(ex))
        {
            return null;
        }
    }
}
