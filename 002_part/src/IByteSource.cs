/// <summary>
/// A growable run of bytes addressed by index, as RandomSourceFactory tests and hands it out:
/// writing at the current count appends, bjh() is the count, Clear empties it.
/// </summary>
internal interface IByteSource
{
    void UpdateByte(int index, ref byte value);

    int bjh();

    void ReadByte(int index, out byte value);

    void Clear();
}
