/// <summary>
/// One index slot of an EntryPair; the code reads no members.
/// </summary>
internal struct IndexRecord
{
}
