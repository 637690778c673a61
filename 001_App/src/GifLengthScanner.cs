/*
 * Finds where a GIF image stored in an archive entry ends. It walks the image's block structure
 * through a SegmentStream over that entry, which reads in 8192-byte blocks and is handed the
 * caller's cache array and range. It returns the offset just past the trailer byte, or -1 when the
 * signature, a block type or a length check fails.
 */
using App.Notices;

internal sealed class GifLengthScanner
{
    internal static long FindTrailerEnd(ArchiveReader reader, ArchiveHandle handle, int entryIndex, byte[] cache, long cacheStart, long cacheLength)
    {
        using (SegmentStream stream = new SegmentStream(StringDecoder.LookupString(-1424937076), handle, reader, entryIndex, 8192L, cache, cacheStart, cacheLength, 0L))
        {
            long length = reader.GetEntry(entryIndex).GetLength();
            // The first four bytes must be the ASCII "GIF8" that opens both GIF87a and GIF89a
            // headers; any other start is rejected without scanning.
            if (stream[0L] != 71 || stream[1L] != 73 || stream[2L] != 70 || stream[3L] != 56)
            {
                return -1L;
            }

            int screenFlags = stream[10L];
            // 13 is the 6-byte header plus the 7-byte logical screen descriptor, whose packed
            // flags sit at offset 10. When bit 7 is set, a global colour table of 3 * 2^(n+1)
            // bytes follows: n = 7 gives 768 bytes, so blocks start at 781.
            long position = 13L;
            if ((screenFlags & 128) != 0)
            {
                long tableSize = checked((1 << ((screenFlags & 7) + 1)) * 3);
                position = checked(position + tableSize);
            }

            int blockCount = 0;
            do
            {
                if (checked(position + 1L) > length)
                {
                    return -1L;
                }

                byte introducer = stream[checked(position + 0L)];
                switch (introducer)
                {
                    case 33:
                        // An extension skips the 0x21 introducer and its label byte; the sub-block
                        // loop below then consumes its data.
                        position = checked(position + 2L);
                        break;
                    case 44:
                        {
                            if (checked(position + 10L) >= length)
                            {
                                return -1L;
                            }

                            byte imageFlags = stream[checked(position + 9L)];
                            if ((imageFlags & 128) != 0)
                            {
                                long tableSize = checked((1 << ((imageFlags & 7) + 1)) * 3);
                                position = checked(position + tableSize);
                            }

                            // The 10-byte image descriptor (flags at +9) plus the LZW minimum code
                            // size byte make 11. The local colour table size was added first, so
                            // the sum lands on the first image data sub-block.
                            position = checked(position + 11L);
                            break;
                        }
                    case 59:
                        // The trailer byte 0x3B ends the image, so its offset plus one is the
                        // GIF's total length within the entry.
                        return checked(position + 1L);
                    default:
                        return -1L;
                }

                long subBlockSize;
                // Each sub-block is a size byte followed by that many bytes, and a size of 0 ends
                // the chain. Any chain that runs past the entry length gives -1.
                do
                {
                    if (position >= length)
                    {
                        return -1L;
                    }

                    subBlockSize = stream[position];
                    position = checked(position + (subBlockSize + 1L));
                    if (position > length)
                    {
                        return -1L;
                    }
                }
                while (subBlockSize != 0L);

                blockCount = checked(blockCount + 1);
            }
            while (blockCount <= 10000);

            return -1L;
        }
    }
}
