using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using System.Data.SQLite;

// One test sets the process-wide shutdown flag, which would stop other classes' loops midway.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AppCoreTests
{
    [Fact]
    public void ParallelRunner_For_over_a_short_range_runs_every_index_inline_as_worker_0()
    {
        // Fewer than ten items per worker: run on the calling thread with worker index 0.
        int count = 10 * GcInfo.gds - 1;
        long sum = 0;
        int otherWorker = 0;
        ParallelRunner.For("sum", 5, 5 + count, (i, worker) =>
        {
            sum += i;
            if (worker != 0) otherWorker++;
        }, ParallelMode.Any);
        Assert.Equal((long)count * (5 + 5 + count - 1) / 2, sum);
        Assert.Equal(0, otherWorker);
    }

    [Fact]
    public void ParallelRunner_For_over_a_long_range_runs_every_index_once_on_the_pooled_workers()
    {
        int count = 10 * GcInfo.gds + 7;
        var seen = new int[count];
        var workers = new int[GcInfo.gds];
        ParallelRunner.For("sum", 0, count, (i, worker) =>
        {
            Interlocked.Increment(ref seen[i]);
            Interlocked.Increment(ref workers[worker]);
        }, ParallelMode.Any);
        Assert.All(seen, n => Assert.Equal(1, n));
        Assert.Equal(count, workers.Sum());

        // ForEach hands its list to StartForEach, a hidden body.
        var ex = Assert.Throws<NotSupportedException>(() =>
            ParallelRunner.ForEach("each", new System.Collections.Generic.List<object>(new object[count]), null, (s, item, worker) => { }, ParallelMode.Any));
        Assert.Contains("d[lkoT:VU'", ex.Message);
    }

    [Fact]
    public void ParallelRunner_For_and_ForEach_do_nothing_once_shutdown_is_set()
    {
        bool saved = GcInfo.gdr;
        GcInfo.gdr = true;
        try
        {
            int calls = 0;
            ParallelRunner.For("sum", 0, 5, (i, worker) => calls++, ParallelMode.Any);
            ParallelRunner.ForEach("each", new System.Collections.Generic.List<object> { 1 }, null, (s, item, worker) => calls++, ParallelMode.Any);
            Assert.Null(ParallelRunner.BeginFor("sum", 0, 5, (i, worker) => calls++, ParallelMode.Any));
            Assert.Equal(0, calls);
        }
        finally
        {
            GcInfo.gdr = saved;
        }
    }

    private static ArchiveReader Archive(byte[] data, long entryOffset, out ArchiveHandle handle, out int entry)
    {
        var image = new byte[entryOffset + data.Length + 64];
        for (int i = 0; i < image.Length; i++) image[i] = 0xEE;
        Array.Copy(data, 0, image, entryOffset, data.Length);
        handle = new ArchiveHandle(new MemoryStream(image));
        var reader = new ArchiveReader();
        entry = reader.AddEntry(new ArchiveEntry(entryOffset, data.Length));
        return reader;
    }

    [Fact]
    public void SegmentStream_reads_the_entry_bytes_across_blocks_and_zeroes_past_its_end()
    {
        var data = new byte[20000];
        new Random(7).NextBytes(data);
        var reader = Archive(data, 100, out var handle, out var entry);
        using (var stream = new SegmentStream("entry", handle, reader, entry, 8192L))
        {
            foreach (long p in new long[] { 0, 8191, 8192, 16383, 16384, 19999, 3 })
            {
                Assert.Equal(data[p], stream[p]);
            }
            // The last block is short: its tail reads as zero, not as the archive's next bytes.
            Assert.Equal(0, stream[20005]);
            // A block wholly past the end is zero.
            Assert.Equal(0, stream[30000]);
        }
    }

    [Fact]
    public void GifLengthScanner_finds_the_end_past_the_trailer_and_rejects_a_bad_header()
    {
        // GIF89a, 1x1, no tables, one image, trailer, then bytes that are not part of the picture.
        byte[] gif = { 71, 73, 70, 56, 57, 97, 1, 0, 1, 0, 0, 0, 0, 44, 0, 0, 0, 0, 1, 0, 1, 0, 0, 2, 2, 68, 1, 0, 59, 9, 9, 9 };
        var reader = Archive(gif, 0, out var handle, out var entry);
        Assert.Equal(29L, GifLengthScanner.FindTrailerEnd(reader, handle, entry, null, 0, 0));
        gif[3] = 57;
        reader = Archive(gif, 0, out handle, out entry);
        Assert.Equal(-1L, GifLengthScanner.FindTrailerEnd(reader, handle, entry, null, 0, 0));
    }

    [Fact]
    public void DatabaseException_maps_a_result_code_to_its_message_and_HResult()
    {
        var busy = new DatabaseException(SQLiteErrorCode.Busy, "while saving");
        Assert.Equal("database is locked" + Environment.NewLine + "while saving", busy.Message);
        Assert.Equal(5, busy.ErrorCode);
        Assert.Equal(unchecked((int)0x87AF00AA), busy.HResult);

        // An extended code (busy/recovery) keeps its own number but maps through its primary code.
        var recovery = new DatabaseException((SQLiteErrorCode)261, "x");
        Assert.Equal(261, recovery.ErrorCode);
        Assert.Equal(busy.HResult, recovery.HResult);

        // Done is a success code: its HResult has no failure bit.
        Assert.Equal(0x07AF0065, new DatabaseException(SQLiteErrorCode.Done, "x").HResult);
    }
}
