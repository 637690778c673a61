using System;
using System.Collections.Generic;

/// <summary>
/// A source the program reads (a disk, an image, a part of one): counts the bytes read from it and
/// the time spent reading, which the status monitor sums over all open sources.
/// </summary>
public abstract class ElementNode
{
    internal long BytesRead;

    internal TimeSpan ActiveTime;

    /// <summary>
    /// Adds this node and the nodes it stands on to the set.
    /// </summary>
    internal abstract void CollectInto(HashSet<ElementNode> a);

    internal void Collect(HashSet<ElementNode> nodes)
    {
        CollectInto(nodes);
    }

    internal static long GetTotalBytes(List<ElementNode> nodes)
    {
        long total = 0L;
        foreach (ElementNode node in nodes)
        {
            total = checked(total + node.BytesRead);
        }
        return total;
    }

    internal static TimeSpan GetTotalActiveTime(List<ElementNode> nodes)
    {
        TimeSpan total = TimeSpan.Zero;
        foreach (ElementNode node in nodes)
        {
            total = total.Add(node.ActiveTime);
        }
        return total;
    }
}
