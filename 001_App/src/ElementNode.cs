/// <summary>
/// Base of the tree's nodes (disks, items). Only what DiskBase needs; the full class belongs to the
/// UI side.
/// </summary>
abstract class ElementNode
{
}
