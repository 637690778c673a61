using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

public class MiscTests
{
    [Fact]
    public void BlockGrid2Enumerator_wraps_to_the_next_row_at_the_width_and_ends_at_the_height()
    {
        // A 3 x 2 grid stored row by row: cell (x, y) holds x + 10 * y.
        Block[] cells = { new Block(0), new Block(1), new Block(2), new Block(10), new Block(11), new Block(12) };
        GCHandle pin = GCHandle.Alloc(cells, GCHandleType.Pinned);
        try
        {
            var walker = new BlockGrid2Enumerator(new BlockGrid2(pin.AddrOfPinnedObject(), (NativeSize)3, (NativeSize)2));
            var seen = new List<sbyte>();
            while (walker.MoveNext())
            {
                seen.Add(walker.Current.X);
            }

            Assert.Equal(new sbyte[] { 0, 1, 2, 10, 11, 12 }, seen.ToArray());
            Assert.False(walker.MoveNext());
        }
        finally
        {
            pin.Free();
        }
    }
}
