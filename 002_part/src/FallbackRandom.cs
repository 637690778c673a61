using System.Collections.Generic;

/// <summary>
/// Plain in-memory IByteSource that RandomSourceFactory falls back to when SecureCharBuffer
/// cannot be built or fails its self-test.
/// </summary>
internal sealed class FallbackRandom : IByteSource
{
    private readonly List<byte> bytes = new List<byte>();

    public void UpdateByte(int index, ref byte value)
    {
        if (index == bytes.Count)
        {
            bytes.Add(value);
        }
        else
        {
            bytes[index] = value;
        }
    }

    public int GetCount()
    {
        return bytes.Count;
    }

    public void ReadByte(int index, out byte value)
    {
        value = bytes[index];
    }

    public void Clear()
    {
        bytes.Clear();
    }
}
