/// <summary>
/// A 96-bit unsigned number as three 32-bit words, worked on in place by Int96Math.
/// </summary>
internal struct Int96
{
    public uint Low;
    public uint Mid;
    public uint High;
}
