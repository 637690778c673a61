using System;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// IByteSource kept in a SecureString, one char per byte; RandomSourceFactory's preferred source.
/// </summary>
internal sealed class SecureCharBuffer : IByteSource, IDisposable
{
    private readonly SecureString store = new SecureString();

    public void UpdateByte(int index, ref byte value)
    {
        if (index == store.Length)
        {
            store.AppendChar((char)value);
        }
        else
        {
            store.SetAt(index, (char)value);
        }
    }

    public int GetCount()
    {
        return store.Length;
    }

    public void ReadByte(int index, out byte value)
    {
        if (index < 0 || index >= store.Length)
        {
            throw new ArgumentOutOfRangeException(nameof(index));
        }

        IntPtr plain = Marshal.SecureStringToGlobalAllocUnicode(store);
        try
        {
            value = (byte)Marshal.ReadInt16(plain, index * 2);
        }
        finally
        {
            Marshal.ZeroFreeGlobalAllocUnicode(plain);
        }
    }

    public void Clear()
    {
        store.Clear();
    }

    public void Dispose()
    {
        store.Dispose();
    }
}
