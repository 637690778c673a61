/// <summary>
/// One entry slot of an EntryPair; the code reads no members.
/// </summary>
internal struct EntryRecord
{
}
