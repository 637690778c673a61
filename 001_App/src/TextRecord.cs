/*
 * Serializable record holding one optional path-like string. It is written after the base class's
 * data as a 4-byte length followed by UTF-8 bytes, and read back in the same order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.VisualBasic;

public sealed class TextRecord : SerializableBase
{
    private string text;

    public TextRecord()
    {
        text = null;
    }

    public TextRecord(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            text = null;
            return;
        }
        // Blank input becomes null; any other value gets a ./ prefix, e.g. data becomes ./data.
        text = string.Format("./{0}", value);
    }

    [SpecialName]
    internal override string GetText()
    {
        return text;
    }

    internal override void WriteText()
    {
        base.WriteText();
        byte[] bytes = text == null ? null : Encoding.UTF8.GetBytes(text);
        // Null is encoded as length -1, which is written as four 0xFF bytes.
        int length = bytes == null ? -1 : bytes.Length;
        byte[] buffer = ItemArchive.IoBuffer;
        // Little-endian length, e.g. ./data is 6 bytes and writes 06 00 00 00.
        buffer[0] = (byte)(length & 255);
        buffer[1] = (byte)((length >> 8) & 255);
        buffer[2] = (byte)((length >> 16) & 255);
        buffer[3] = (byte)((length >> 24) & 255);
        ItemArchive.ArchiveStream.Write(ItemArchive.IoBuffer, 0, 4);
        if (length > 0)
        {
            ItemArchive.ArchiveStream.Write(bytes, 0, length);
        }
    }

    internal override void ReadText()
    {
        base.ReadText();
        ItemArchive.ReadFully(ItemArchive.IoBuffer, 0, 4);
        // BitConverter uses the machine's byte order, which matches the little-endian writer on
        // little-endian hosts.
        int length = BitConverter.ToInt32(ItemArchive.IoBuffer, 0);
        byte[] bytes;
        if (length < 0)
        {
            bytes = null;
        }
        else if (length == 0)
        {
            bytes = new byte[0];
        }
        else
        {
            bytes = new byte[length];
            ItemArchive.ReadFully(bytes, 0, length);
        }
        text = bytes == null ? null : Encoding.UTF8.GetString(bytes);
    }
}
