internal sealed partial class Descriptors
{
	public sealed class FrameHeader
	{
		public int Width;

		public int Height;

		public int Layers;

		public int Format;

		public int Samples;

		public int Usage;

		public int Levels;

		public NativeSize MinSize;

		public NativeSize MaxSize;

		public int Flags;

		public NativeSize Alignment;

		public FrameHeader()
		{
		}

		/// <summary>
		/// Builds the header from whatever Context.stg returns for this index, then copies its
		/// fields through the ky constructor below.
		/// </summary>
		public FrameHeader(int index)
			: this(Context.stg(index))
		{
		}

		/// <summary>
		/// Copies each getter of the source into one field, casting the minimum size, the maximum
		/// size and the alignment to NativeSize.
		/// </summary>
		public FrameHeader(ky source)
		{
			Width = source.fug();
			Height = source.fuh();
			Layers = source.rqa();
			Format = source.ftd();
			Samples = source.fsi();
			Usage = source.fuk();
			Levels = source.fsn();
			MinSize = (NativeSize)source.fsj();
			MaxSize = (NativeSize)source.fuj();
			Flags = source.fsm();
			Alignment = (NativeSize)source.fun();
		}
	}

	/// <summary>
	/// Zero means no error, and each failure is a negative code.
	/// </summary>
	public enum DeviceResult
	{
		None = 0,
		ErrorInvalidInput = -1,
		ErrorUnknownDevice = -2
	}

	public struct Dispatch
	{
		public atv Primary;

		public ato Secondary;
	}

	public delegate NativeSize SizeProvider(int p0);

	public sealed class Request
	{
		public int Id;

		public atw Kind;

		public int Offset;

		public int Count;

		public int Stride;

		public int Rows;

		public int Columns;

		public int Padding;

		public atp Mode;
	}

	public sealed class Binding
	{
		public int Slot;

		public int Index;

		public NativeSize Offset;

		public atp Kind;

		public aty Mode;

		public NativeSize Size;

		public Binding()
		{
		}

		public Binding(int slot, int index, NativeSize offset, atp kind, aty mode, NativeSize size)
		{
			Slot = slot;
			Index = index;
			Offset = offset;
			Kind = kind;
			Mode = mode;
			Size = size;
		}

		/// <summary>
		/// Takes the slot, index, offset and size from the buffer, and fixes Kind to (atp)0 and
		/// Mode to (aty)1.
		/// </summary>
		public Binding(DeviceBuffer2 buffer)
			: this(buffer.sbf(), buffer.hve(), (NativeSize)buffer.sbk(), (atp)0, (aty)1, (NativeSize)buffer.hvf())
		{
		}
	}
}
