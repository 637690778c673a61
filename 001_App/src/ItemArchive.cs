/*
 * Writes the main window's items to an output stream and reads them back from a Deflate-compressed
 * file, sharing static state: ArchiveStream, IoBuffer and SequenceNumber. Save opens the stream
 * and runs WriteItems, which writes a header, a four-byte item count, and each item's data between
 * two frames of marker plus sequence number, then a footer. ReadItems walks the same layout and
 * throws when a frame does not match. The int-array helpers read and write length-prefixed arrays
 * through the same stream and buffer, so they only work while a save or load has ArchiveStream
 * open. Nothing here locks this static state, so one save or load should run at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Text;
using App.Notices;
using Microsoft.VisualBasic.CompilerServices;

internal sealed class ItemArchive
{
	/// <summary>
	/// Set by Save and ReadItems, and closed and set to null in their finally blocks.
	/// </summary>
	internal static Stream ArchiveStream;

	internal static long BytesProcessed;

	private static readonly byte[] HeaderSignature;

	private static readonly byte[] TrailerSignature;

	/// <summary>
	/// Cleared at the start of every ReadItems.
	/// </summary>
	internal static Dictionary<int, int> IndexMap;

	internal static byte[] ReadBuffer;

	/// <summary>
	/// Starts at 1 and is stepped and masked with 65535, so 65535 is followed by 0; Save and
	/// ReadItems both continue from its current value.
	/// </summary>
	internal static int SequenceNumber;

	private static int FormatVersion;

	private static int HeaderVersion;

	private static int IndexVersion;

	private static int ItemVersion;

	private static int FooterVersion;

	/// <summary>
	/// Scratch buffer of 128 bytes; the array helpers replace it with a larger copy when a payload
	/// needs more, and the larger buffer is kept.
	/// </summary>
	internal static byte[] IoBuffer;

	static ItemArchive()
	{
		BytesProcessed = 0L;
		HeaderSignature = Encoding.ASCII.GetBytes(StringDecoder.LookupString(-1424981219));
		TrailerSignature = Encoding.ASCII.GetBytes(StringDecoder.LookupString(-1424981196));
		IndexMap = new Dictionary<int, int>();
		ReadBuffer = new byte[16];
		SequenceNumber = 1;
		FormatVersion = 1;
		HeaderVersion = 1;
		IndexVersion = 1;
		ItemVersion = 1;
		FooterVersion = 1;
		IoBuffer = new byte[128];
	}

	/// <summary>
	/// Loops because Stream.Read may return fewer bytes than asked. A return of 0 means the stream
	/// ended early, which throws ReadException rather than leaving the buffer partly filled.
	/// </summary>
	internal static void ReadFully(byte[] buffer, int offset, int count)
	{
		int total = 0;
		while (total < count)
		{
			int read = checked(ArchiveStream.Read(buffer, offset + total, count - total));
			if (read == 0)
			{
				throw new GcInfo.ReadException(StringDecoder.LookupString(-1424981169));
			}
			total = checked(total + read);
		}
	}

	private static Stream CreateOutputStream()
	{
		return (Stream)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), ";P';DT:VUF", null);
	}

	private static Stream OpenInputStream(string path)
	{
		object[] arguments = new object[]
		{
			path
		};
		return (Stream)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "%%`lST:VU=", arguments);
	}

	private static void WriteHeader()
	{
		ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "&t,/TT:VTa", null);
	}

	private static bool ReadHeader()
	{
		return (bool)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "LRsp$T:VU?", null);
	}

	private static void WriteFooter()
	{
		ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "#aq*JT:VT^", null);
	}

	private static void ReadFooter()
	{
		ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "(7CSXT:VT_", null);
	}

	/// <summary>
	/// Fails with the initial message when the list has 3 or fewer items. Otherwise each item's
	/// content is checked through __n6c3a724f2ddcb4014f7c6c25, which may rewrite message, and the
	/// first failure stops the loop. On success message is cleared.
	/// </summary>
	internal static bool TryValidateItems(ref string message)
	{
		message = StringDecoder.LookupString(-1424981843);
		if (MainWindow.Current.__nc6e8901d3b90c7d5b472721b().Items.Count <= 3)
		{
			return false;
		}
		foreach (object current in MainWindow.Current.__nc6e8901d3b90c7d5b472721b().Items)
		{
			if (!((ItemEntry)RuntimeHelpers.GetObjectValue(current)).Content.__n6c3a724f2ddcb4014f7c6c25(ref message))
			{
				return false;
			}
		}
		message = string.Empty;
		return true;
	}

	internal static void SendNotice(string notice)
	{
		object[] arguments = new object[]
		{
			notice
		};
		ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "4eA(/T:VU:", arguments);
	}

	/// <summary>
	/// Both catch blocks log and rethrow, so callers still see the failure; ReadException is logged
	/// without a stack trace, other exceptions with one. The finally block closes the stream on
	/// every path.
	/// </summary>
	internal static void Save()
	{
		try
		{
			ArchiveStream = CreateOutputStream();
			if (ArchiveStream == null)
			{
				throw new GcInfo.ReadException(StringDecoder.LookupString(-1424981800));
			}
			WriteItems();
		}
		catch (GcInfo.ReadException ex)
		{
			DebugLog.Error(StringDecoder.LookupString(-1424981768), ex.Message, null, null, null, null, null, null, null, null, null);
			throw;
		}
		catch (Exception ex2)
		{
			DebugLog.Error(StringDecoder.LookupString(-1424981730), ex2.Message, ex2.StackTrace, null, null, null, null, null, null, null, null);
			throw;
		}
		finally
		{
			if (ArchiveStream != null)
			{
				ArchiveStream.Close();
			}
			ArchiveStream = null;
		}
	}

	private static void WriteItems()
	{
		DebugLog.Information(StringDecoder.LookupString(-1424981643), null, null, null, null, null, null, null, null, null, null);
		WriteHeader();
		DebugLog.Information(StringDecoder.LookupString(-1424981612), null, null, null, null, null, null, null, null, null, null);
		// The count goes out low byte first; for example, 300 is written as 44, 1, 0, 0.
		int value = MainWindow.Current.__nc6e8901d3b90c7d5b472721b().Items.Count;
		checked
		{
			IoBuffer[0] = (byte)(value & 255);
			IoBuffer[1] = (byte)(value >> 8 & 255);
			IoBuffer[2] = (byte)(value >> 16 & 255);
			IoBuffer[3] = (byte)(value >> 24 & 255);
		}
		ArchiveStream.Write(IoBuffer, 0, 4);
		foreach (object current in MainWindow.Current.__nc6e8901d3b90c7d5b472721b().Items)
		{
			ItemEntry treeViewItem = (ItemEntry)RuntimeHelpers.GetObjectValue(current);
			ItemContent content = treeViewItem.Content;
			Logger.Log(StringDecoder.LookupString(-1424981578) + treeViewItem.Header);
			// The same four-byte marker comes before and after every item, and ReadItems compares
			// against this value.
			int markerValue = -1412567296;
			uint marker = (uint)markerValue;
			checked
			{
				IoBuffer[0] = (byte)(marker & 255u);
				IoBuffer[1] = (byte)(marker >> 8 & 255u);
				IoBuffer[2] = (byte)(marker >> 16 & 255u);
				IoBuffer[3] = (byte)(marker >> 24 & 255u);
			}
			ArchiveStream.Write(IoBuffer, 0, 4);
			int sequence = SequenceNumber;
			checked
			{
				IoBuffer[0] = (byte)(sequence & 255);
				IoBuffer[1] = (byte)(sequence >> 8 & 255);
				IoBuffer[2] = (byte)(sequence >> 16 & 255);
				IoBuffer[3] = (byte)(sequence >> 24 & 255);
			}
			ArchiveStream.Write(IoBuffer, 0, 4);
			// Each item uses two sequence numbers: starting from 1, the first item is framed by 1
			// and 2, the second by 3 and 4.
			SequenceNumber = checked(SequenceNumber + 1) & 65535;
			DebugLog.Information(StringDecoder.LookupString(-1424981564), treeViewItem.Header, null, null, null, null, null, null, null, null, null);
			content.WriteItem(treeViewItem.Header);
			DebugLog.Information(StringDecoder.LookupString(-1424981551), treeViewItem.Header, null, null, null, null, null, null, null, null, null);
			markerValue = -1412567296;
			marker = (uint)markerValue;
			checked
			{
				IoBuffer[0] = (byte)(marker & 255u);
				IoBuffer[1] = (byte)(marker >> 8 & 255u);
				IoBuffer[2] = (byte)(marker >> 16 & 255u);
				IoBuffer[3] = (byte)(marker >> 24 & 255u);
			}
			ArchiveStream.Write(IoBuffer, 0, 4);
			sequence = SequenceNumber;
			checked
			{
				IoBuffer[0] = (byte)(sequence & 255);
				IoBuffer[1] = (byte)(sequence >> 8 & 255);
				IoBuffer[2] = (byte)(sequence >> 16 & 255);
				IoBuffer[3] = (byte)(sequence >> 24 & 255);
			}
			ArchiveStream.Write(IoBuffer, 0, 4);
			SequenceNumber = checked(SequenceNumber + 1) & 65535;
		}
		DebugLog.Information(StringDecoder.LookupString(-1424981513), null, null, null, null, null, null, null, null, null, null);
		WriteFooter();
		DebugLog.Information(StringDecoder.LookupString(-1424949737), null, null, null, null, null, null, null, null, null, null);
	}

	/// <summary>
	/// Looks up a base path in CacheRegistry.fym, under a section and then a key. If either is
	/// missing, the result is an empty list. Otherwise a subfolder is created when absent, and the
	/// paths of the files matching a pattern are returned in the reverse of GetFiles order.
	/// </summary>
	internal static List<string> GetCachedFileNames()
	{
		List<string> list = new List<string>();
		string section = StringDecoder.LookupString(-1424885612);
		string key = StringDecoder.LookupString(-1424889523);
		object syncRoot = CacheRegistry.fyp;
		string basePath;
		// The lock covers only the dictionary lookup, not the directory work that follows.
		lock (syncRoot)
		{
			Dictionary<string, string> dictionary;
			string value;
			if (!CacheRegistry.fym.TryGetValue(section, out dictionary))
			{
				basePath = null;
			}
			else if (!dictionary.TryGetValue(key, out value))
			{
				basePath = null;
			}
			else
			{
				basePath = value;
			}
		}
		List<string> result;
		if (basePath == null)
		{
			result = new List<string>();
		}
		else
		{
			string folder = GcInfo.WithTrailingSeparator(basePath) + StringDecoder.LookupString(-1424981143);
			if (!Directory.Exists(folder))
			{
				Directory.CreateDirectory(folder);
			}
			DirectoryInfo directoryInfo = new DirectoryInfo(folder);
			FileInfo[] files = directoryInfo.GetFiles(StringDecoder.LookupString(-1424981120));
			checked
			{
				int last = files.Length - 1;
				for (int i = 0; i <= last; i++)
				{
					list.Add(files[i].FullName);
				}
				list.Reverse();
				result = list;
			}
		}
		return result;
	}

	internal static void ReadItems(string path)
	{
		try
		{
			IndexMap.Clear();
			DebugLog.Information(StringDecoder.LookupString(-1424949718), path, null, null, null, null, null, null, null, null, null);
			// 131072 is a 128 KB file buffer. leaveOpen is false, so closing the DeflateStream
			// also closes the FileStream.
			ArchiveStream = new DeflateStream(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, 131072), CompressionMode.Decompress, false);
			ReadHeader();
			ReadFully(IoBuffer, 0, 4);
			// A stored count of 0 makes last -1, so the loop does not run and only the footer
			// follows.
			int last = checked(BitConverter.ToInt32(IoBuffer, 0) - 1);
			for (int i = 0; i <= last; i = checked(i + 1))
			{
				int markerValue = -1412567296;
				uint marker = (uint)markerValue;
				ReadFully(IoBuffer, 0, 4);
				uint readMarker = BitConverter.ToUInt32(IoBuffer, 0);
				ReadFully(IoBuffer, 0, 4);
				int readSequence = BitConverter.ToInt32(IoBuffer, 0);
				// The non-short-circuit | evaluates both tests; a wrong marker or an out-of-step
				// sequence number throws InvalidOperationException.
				if ((readMarker != marker) | (readSequence != SequenceNumber))
				{
					throw new InvalidOperationException(StringDecoder.LookupString(-1424949611));
				}
				SequenceNumber = checked(SequenceNumber + 1) & 65535;
				ItemContent.ReadItem();
				markerValue = -1412567296;
				marker = (uint)markerValue;
				ReadFully(IoBuffer, 0, 4);
				readMarker = BitConverter.ToUInt32(IoBuffer, 0);
				ReadFully(IoBuffer, 0, 4);
				readSequence = BitConverter.ToInt32(IoBuffer, 0);
				if ((readMarker != marker) | (readSequence != SequenceNumber))
				{
					throw new InvalidOperationException(StringDecoder.LookupString(-1424949611));
				}
				SequenceNumber = checked(SequenceNumber + 1) & 65535;
			}
			ReadFooter();
		}
		finally
		{
			if (ArchiveStream != null)
			{
				ArchiveStream.Close();
			}
			ArchiveStream = null;
		}
	}

	/// <summary>
	/// Finds the position of each source in KeyIndex.guu and skips sources that IndexOf reports as
	/// absent (-1). The result is sorted ascending, and duplicates are kept.
	/// </summary>
	internal static List<int> CollectIndices()
	{
		List<int> list = new List<int>();
		foreach (ElementNode current in KeySetProvider.GetSources())
		{
			int index = KeyIndex.guu.IndexOf(current);
			if (index >= 0)
			{
				list.Add(index);
			}
		}
		list.Sort();
		return list;
	}

	/// <summary>
	/// Null is written as a length of -1 with no payload, so ReadIntArray() can return null.
	/// Otherwise the length is followed by the raw bytes of the ints in memory order, e.g. {5, 7}
	/// writes 2, then 8 bytes.
	/// </summary>
	internal static void WriteIntArray(int[] values)
	{
		if (values == null)
		{
			int value = -1;
			checked
			{
				IoBuffer[0] = (byte)(value & 255);
				IoBuffer[1] = (byte)(value >> 8 & 255);
				IoBuffer[2] = (byte)(value >> 16 & 255);
				IoBuffer[3] = (byte)(value >> 24 & 255);
				ArchiveStream.Write(IoBuffer, 0, 4);
				return;
			}
		}
		int length = values.Length;
		checked
		{
			IoBuffer[0] = (byte)(length & 255);
			IoBuffer[1] = (byte)(length >> 8 & 255);
			IoBuffer[2] = (byte)(length >> 16 & 255);
			IoBuffer[3] = (byte)(length >> 24 & 255);
		}
		ArchiveStream.Write(IoBuffer, 0, 4);
		if (values.Length > 0)
		{
			int size = checked(values.Length * 4);
			// Utils.CopyArray keeps the old contents while enlarging IoBuffer to exactly the
			// needed size.
			if (IoBuffer.Length < size)
			{
				IoBuffer = (byte[])Utils.CopyArray(IoBuffer, new byte[checked(size - 1 + 1)]);
			}
			Buffer.BlockCopy(values, 0, IoBuffer, 0, checked(values.Length * 4));
			ArchiveStream.Write(IoBuffer, 0, checked(values.Length * 4));
		}
	}

	/// <summary>
	/// Fills an array the caller supplies. A negative stored count throws ReadException, and the
	/// count is asserted to equal the array's length.
	/// </summary>
	internal static void ReadIntArray(int[] values)
	{
		ReadFully(IoBuffer, 0, 4);
		int count = BitConverter.ToInt32(IoBuffer, 0);
		if (count < 0)
		{
			throw new GcInfo.ReadException(StringDecoder.LookupString(-1424949693));
		}
		Trace.Assert(values.Length == count);
		checked
		{
			int size = count * 4;
			if (IoBuffer.Length < size)
			{
				IoBuffer = (byte[])Utils.CopyArray(IoBuffer, new byte[size - 1 + 1]);
			}
			ReadFully(IoBuffer, 0, count * 4);
			Buffer.BlockCopy(IoBuffer, 0, values, 0, count * 4);
		}
	}

	/// <summary>
	/// A negative stored count, as written for null by WriteIntArray, returns null; a count of 0
	/// returns an empty array.
	/// </summary>
	internal static int[] ReadIntArray()
	{
		ReadFully(IoBuffer, 0, 4);
		int count = BitConverter.ToInt32(IoBuffer, 0);
		int[] result;
		if (count < 0)
		{
			result = null;
		}
		else
		{
			checked
			{
				int size = count * 4;
				if (IoBuffer.Length < size)
				{
					IoBuffer = (byte[])Utils.CopyArray(IoBuffer, new byte[size - 1 + 1]);
				}
				int[] array = new int[count - 1 + 1];
				ReadFully(IoBuffer, 0, count * 4);
				Buffer.BlockCopy(IoBuffer, 0, array, 0, count * 4);
				result = array;
			}
		}
		return result;
	}

	/// <summary>
	/// Clears the list first, then decodes each four-byte group at offset i * 4; a count of 0
	/// leaves the list empty.
	/// </summary>
	internal static void ReadIntList(List<int> values)
	{
		values.Clear();
		ReadFully(IoBuffer, 0, 4);
		int count = BitConverter.ToInt32(IoBuffer, 0);
		Trace.Assert(count >= 0);
		if (count > 0)
		{
			checked
			{
				int size = count * 4;
				if (IoBuffer.Length < size)
				{
					IoBuffer = (byte[])Utils.CopyArray(IoBuffer, new byte[size - 1 + 1]);
				}
				ReadFully(IoBuffer, 0, count * 4);
				int last = count - 1;
				for (int i = 0; i <= last; i++)
				{
					values.Add(BitConverter.ToInt32(IoBuffer, i * 4));
				}
			}
		}
	}

	/// <summary>
	/// Orders FileInfo objects by creation time through a single shared Instance.
	/// </summary>
	[Serializable]
	internal sealed class CreationTimeComparer
	{
		public static readonly CreationTimeComparer Instance;

		public static Comparison<FileInfo> CreationComparison;

		static CreationTimeComparer()
		{
			Instance = new CreationTimeComparer();
		}

		public CreationTimeComparer()
		{
		}

		internal int CompareCreationTime(FileInfo left, FileInfo right)
		{
			// Earlier creation times sort first.
			return left.CreationTime.CompareTo(right.CreationTime);
		}
	}
}
