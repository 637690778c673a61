using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using static GpuLibrary.GpuLibrary;

/// <summary>
/// What a ZFS scan has found on its disks (kdq): objset records per dataset kind (kdu, de-duplicated
/// through kdw), the keys found in ZAPs (kdo while scanning, kdm for hashing), and the window whose
/// progress it shows (tkj). GpuHashJob is its scan and GPU-hash pass.
/// </summary>
public sealed partial class ChecksumCache
{
	internal readonly List<CacheBlock>[] kdu = new List<CacheBlock>[5];

	internal readonly HashSet<ulong>[] kdw = new HashSet<ulong>[5];

	internal readonly KeyList kdm = new KeyList();

	internal readonly KeyList kdo = new KeyList();

	internal readonly List<DiskBase> kdq = new List<DiskBase>();

	// Held as object so the class loads where WPF is missing (the tests run under Mono).
	private object window;

	internal MainWindow tkj
	{
		get { return (MainWindow)window; }
		set { window = value; }
	}

	internal ChecksumCache()
	{
		for (int i = 0; i < kdu.Length; i++)
		{
			kdu[i] = new List<CacheBlock>();
			kdw[i] = new HashSet<ulong>();
		}
	}

	/// <summary>
	/// Base of the cache's passes over its disks.
	/// </summary>
	internal abstract class ChecksumJobBase
	{
	}

	internal sealed partial class GpuHashJob
	{
		/// <summary>Decodes ZAP names.</summary>
		internal static readonly Encoding kvn = Encoding.UTF8;

		internal readonly ChecksumCache kzv;

		internal readonly HashSlot[] slots;

		internal HashFlags flags;

		/// <summary>GPU mode in use and when/for what it was last chosen.</summary>
		internal glGpuMode kut;

		internal DateTime kux;

		internal HashFlags kuy;

		internal int kuz;

		/// <summary>The GPU failed (kuv); the GPU self-test passed (kuw).</summary>
		internal bool kuv;

		internal bool kuw;

		/// <summary>Checksum keys of block pointers seen in records, waiting for FlushPendingKeys.</summary>
		internal readonly HashSet<ulong> kvj = new HashSet<ulong>();

		internal readonly HashSet<ulong>[] kvi = new HashSet<ulong>[1024];

		internal ShardedDictionary<ulong, List<CacheRecord>>[] primaryBuckets;

		internal ShardedDictionary<ulong, List<CacheRecord>>[] secondaryBuckets;

		internal readonly int shardShift;

		internal GpuHashJob(ChecksumCache cache, HashFlags flags, int shardShift)
		{
			kzv = cache;
			this.flags = flags;
			this.shardShift = shardShift;
			slots = new HashSlot[cache.kdq.Count];
			for (int i = 0; i < slots.Length; i++)
				slots[i] = new HashSlot();
			for (int i = 0; i < kvi.Length; i++)
				kvi[i] = new HashSet<ulong>();
			ResetBuckets(ref primaryBuckets);
			ResetBuckets(ref secondaryBuckets);
		}

		/// <summary>
		/// The scan and hash pass over the cache's disks, one read window at a time. Each slot reads
		/// 144 MiB from the window's base, of which 128 MiB are usable, so the windows step by 128 MiB
		/// and the rest overlaps the next window for records that cross the boundary. Per window:
		/// read every disk, scan each usable sector for compressed blocks and records, move the keys
		/// found to their shards, hash on the GPU and hand the results to the host.
		/// </summary>
		internal void ScanDisks()
		{
			RunGpuSelfTest(null);
			long end = 0L;
			foreach (DiskBase disk in kzv.kdq)
				end = Math.Max(end, disk.__nec427c2c4bbc82c9853bd191());
			long windows = (end + 134217727L) / 134217728L;
			// One four-word checksum per 512-byte sector of the usable 128 MiB: the 4 * 262144 words
			// that the GPU library's workspace holds.
			foreach (HashSlot slot in slots)
				slot.kxy = new ulong[4 * 262144];
			try
			{
				for (long window = 0L; window < windows; window++)
				{
					if (kzv.window != null)
						ShowProgress(window, windows);
					// A disk that ends before this window reads nothing, so its slot must not keep
					// the last window's count.
					foreach (HashSlot slot in slots)
						slot.SetUsableLength(0L);
					new ParallelReader(null) { owner = this, baseOffset = window * 134217728L }.ReadSlotsInParallel();
					foreach (HashSlot slot in slots)
					{
						SectorWorker worker = new SectorWorker { slot = slot, buffer = slot.GetWindow(), owner = this };
						Parallel.For(0L, slot.GetUsableLength() >> 9,
							SharedState.bucketFactory ?? (SharedState.bucketFactory = SharedState.Instance.CreateScanState),
							worker.ProcessSector,
							SharedState.recordAction ?? (SharedState.recordAction = SharedState.Instance.ReleaseScanState));
					}
					FlushPendingKeys();
					RunGpuHashes();
					NotifyHost();
				}
			}
			finally
			{
				if (kzv.window != null)
					EndProgress();
			}
		}

		/// <summary>Fills the window's progress bar on its UI thread when the pass ends.</summary>
		private void EndProgress()
		{
			kzv.tkj.Dispatcher.Invoke(new Action(ResetProgress));
		}

		/// <summary>Shows on the window's progress bar and label that the scan is at window done of total.</summary>
		private void ShowProgress(long done, long total)
		{
			kzv.tkj.Dispatcher.Invoke(new Action(delegate
			{
				kzv.tkj.__n15f9f2a22d0cf57e622fca39().Maximum = total;
				kzv.tkj.__n15f9f2a22d0cf57e622fca39().Value = done;
				kzv.tkj.__n5ac92d119df15e315ef70a5f().Content = string.Format("{0} / {1} MiB", done * 128L, total * 128L);
			}));
		}

		/// <summary>The slots, one per disk.</summary>
		internal HashSlot[] kve
		{
			get { return slots; }
		}

		/// <summary>True while the GPU may be used: its self-test passed and it has not failed since.</summary>
		internal bool CanUseGpu()
		{
			return kuw && !kuv;
		}

		/// <summary>
		/// Scans a decoded block for records, one 512-byte sector at a time.
		/// </summary>
		internal void ScanBlock(byte[] data, long length)
		{
			BlockRecordProcessor processor = new BlockRecordProcessor(null);
			processor.owner = this;
			processor.blockData = data;
			processor.totalLength = length;
			for (long sector = 0L; sector < length >> 9; sector++)
				processor.ProcessRecord(sector);
		}

		/// <summary>
		/// Reads the block pointers of the four dnodes of an objset record at offset (meta dnode at
		/// 0, user/group/project-used dnodes at 1024, 1536, 2048; each dnode's first block pointer at
		/// +64). False when the record is no objset or is cut short.
		/// </summary>
		internal static bool TryReadObjsetBlockPointers(byte[] data, long offset, ref ChunkState chunk1, ref ChunkState chunk2, ref ChunkState chunk3, ref ChunkState chunk4)
		{
			if (offset + 2560L > data.Length)
				return false;
			byte kind = data[offset + 704L];
			if (kind < 1 || kind > 4)
				return false;
			chunk1 = ReadBlockPointer(data, (int)offset + 64);
			chunk2 = ReadBlockPointer(data, (int)offset + 1024 + 64);
			chunk3 = ReadBlockPointer(data, (int)offset + 1536 + 64);
			chunk4 = ReadBlockPointer(data, (int)offset + 2048 + 64);
			return true;
		}

		private static ChunkState ReadBlockPointer(byte[] data, int at)
		{
			ulong dva0 = BitConverter.ToUInt64(data, at);
			ulong dva1 = BitConverter.ToUInt64(data, at + 8);
			ulong properties = BitConverter.ToUInt64(data, at + 48);
			ChunkState chunk = default(ChunkState);
			chunk.Vdev = (long)(dva0 >> 32);
			chunk.Offset = (long)(dva1 & 0x7FFFFFFFFFFFFFFFuL) << 9;
			chunk.Size = (long)(((properties >> 16) & 0xFFFFuL) + 1uL) << 9;
			chunk.Checksum = BitConverter.ToUInt64(data, at + 96);
			return chunk;
		}

		/// <summary>Queues a block pointer's checksum key; empty pointers are skipped.</summary>
		internal void QueueChecksumKey(ChunkState chunk)
		{
			if (chunk.Checksum == 0uL)
				return;
			lock (kvj)
			{
				kvj.Add(chunk.Checksum);
			}
		}

		/// <summary>Replaces every shard of buckets with an empty one.</summary>
		private void ResetBuckets(ref ShardedDictionary<ulong, List<CacheRecord>>[] buckets)
		{
			ShardedDictionary<ulong, List<CacheRecord>>[] fresh = new ShardedDictionary<ulong, List<CacheRecord>>[1024];
			for (int i = 0; i < fresh.Length; i++)
				fresh[i] = CreateShardBucket(i);
			buckets = fresh;
		}
	}
}
