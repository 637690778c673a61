using System.Collections.Generic;

/// <summary>
/// The sources in the order their indices are saved under (ItemArchive.CollectIndices).
/// </summary>
internal static class KeyIndex
{
    internal static readonly List<ElementNode> guu = new List<ElementNode>();
}
