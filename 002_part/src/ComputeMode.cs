/// <summary>
/// Which Huffman table a raw table fills: the DC or the AC one.
/// </summary>
internal enum ComputeMode
{
    DC = 0,
    AC = 1
}
