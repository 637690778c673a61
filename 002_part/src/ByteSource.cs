/// <summary>
/// Base of the small setting records (RangeSettings, FieldDescriptor) that each report a fixed type
/// byte through ReadByte: 3 for RangeSettings, 1 for FieldDescriptor.
/// </summary>
internal abstract class ByteSource
{
    public abstract byte ReadByte();
}
