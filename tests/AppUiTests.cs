using System;
using System.Collections.Generic;
using Xunit;

public class AppUiTests
{
    private sealed class Source : ElementNode
    {
        internal Source(long bytes, double seconds)
        {
            BytesRead = bytes;
            ActiveTime = TimeSpan.FromSeconds(seconds);
        }

        internal override void CollectInto(HashSet<ElementNode> a)
        {
            a.Add(this);
        }
    }

    [Fact]
    public void PerformanceMonitor_figures_sum_bytes_and_active_time_of_its_sources()
    {
        var monitor = new PerformanceMonitor();
        monitor.items.Add(new Source(3L * 1048576, 1.5));
        monitor.items.Add(new Source(5L * 1048576, 2.0));
        Assert.Equal(8L * 1048576, ElementNode.GetTotalBytes(monitor.items));
        Assert.Equal(TimeSpan.FromSeconds(3.5), ElementNode.GetTotalActiveTime(monitor.items));
    }

    [Fact]
    public void ItemArchive_save_and_load_stop_at_their_hidden_stream_and_header_bodies()
    {
        Assert.Contains(";P';DT:VUF", Assert.Throws<NotSupportedException>(() => ItemArchive.Save()).Message);
        string path = System.IO.Path.GetTempFileName();
        try
        {
            Assert.Contains("LRsp$T:VU?", Assert.Throws<NotSupportedException>(() => ItemArchive.ReadItems(path)).Message);
            Assert.Null(ItemArchive.ArchiveStream);
        }
        finally
        {
            System.IO.File.Delete(path);
        }
    }

    [Fact]
    public void ProductInfo_without_a_tree_has_no_primary_tag_or_format_version()
    {
        var info = new ProductInfo();
        Assert.False(info.HasPrimaryTag());
        Assert.Null(info.FormatVersionText());
        Assert.Null(info.ParsedFormatVersion());
    }
}
