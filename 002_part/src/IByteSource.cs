/// <summary>
/// A growable run of bytes addressed by index, as RandomSourceFactory tests and hands it out:
/// writing at the current count appends, GetCount() is the count, Clear empties it.
/// </summary>
internal interface IByteSource
{
    void UpdateByte(int index, ref byte value);

    int GetCount();

    void ReadByte(int index, out byte value);

    void Clear();
}
