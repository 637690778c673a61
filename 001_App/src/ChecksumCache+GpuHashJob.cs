/*
 * Scans raw pool data for compressed blocks and dataset records, and drives GPU checksum work over
 * per-device slot buffers. ParallelReader fills each HashSlot window from its device at a shared
 * base offset. SectorWorker passes the chosen 512-byte sectors to DetectCompressedData, which
 * tries LZ4, zlib, LZJB, ZLE and Zstd decoders into the per-thread kza buffer and hands each
 * positive output to ScanBlock. BlockRecordProcessor registers dataset blocks by their type byte,
 * queues checksum keys and adds decoded leaf keys to kzv.kdo. RunGpuHashes reuses or refreshes a
 * benchmarked GPU mode, then passes every slot buffer and key to glComputeZfsHashes, and drops to
 * a default mode if that call throws.
 */
using Microsoft.VisualBasic.CompilerServices;
using GpuLibrary;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using static GpuLibrary.GpuLibrary;

public sealed partial class ChecksumCache : CacheBase, IBlockCache
{
	internal sealed partial class GpuHashJob : ChecksumCache.ChecksumJobBase
	{
		/// <summary>
		/// Every decoder test runs on its own at the same start position, so one sector can yield
		/// several decodes. Each one writes into state.kza, and a later decode overwrites an
		/// earlier output only after ScanBlock has used it.
		/// </summary>
		private void DetectCompressedData(ScanState state, byte[] data, long offset)
		{
			// The checked cast throws OverflowException when offset exceeds the int range, instead
			// of indexing with a wrapped value.
			int start = checked((int)offset);

			// The first four bytes are read as a big-endian compressed length, accepted only from
			// 1 to 16777211, which stays below the 16777216-byte kza buffer.
			uint compressedLength = ReadBigEndian(data, start);
			if (compressedLength < 16777212u && compressedLength > 0u)
			{
				// The first payload byte must have a nonzero high nibble, which in an LZ4 token is
				// the literal count. For example, 0x05 is rejected and 0x15 passes.
				if ((data[checked(start + 4)] >> 4) != 0)
				{
					int inputIndex = checked(start + 4);
					int produced = 0;
					// Decoding starts just past the four-byte length prefix. inputIndex and
					// produced are advanced by reference, and output is capped at 16777216 bytes.
					ZfsBlockDecoder.DecodeLz4(data, state.kza, ref inputIndex, ref produced, checked((int)compressedLength), 16777216);
					// The output count goes through BlockMath.RoundDown with 512 before use. Nothing is
					// passed on unless the result is positive.
					produced = checked((int)BlockMath.RoundDown(produced, 512L));
					if (produced > 0)
					{
						ScanBlock(state.kza, produced);
					}
				}
			}

			// A first byte of 120 only nominates the position. The two-byte header read at start
			// must also be flagged in ZlibDecoder.kua before ZlibDecoder.Inflate runs.
			if (data[start] == 120)
			{
				// BitConverter uses machine byte order, so on a little-endian host the index into
				// kua is data[start] | data[start + 1] << 8, using all 16 bits of the two-byte
				// header.
				ushort header = BitConverter.ToUInt16(data, start);
				if (ZlibDecoder.kua[header])
				{
					long produced = ZlibDecoder.Inflate(data, start, state.kza, 16777216, false);
					produced = BlockMath.RoundDown(produced, 512L);
					if (produced > 0L)
					{
						ScanBlock(state.kza, produced);
					}
				}
			}

			// This is a cheap first filter; LooksLikeLzjb repeats the low-three-bits test and then
			// simulates decoding.
			if ((data[start] & 7) == 0)
			{
				if (LooksLikeLzjb(data, start, state.kzb))
				{
					// Only the first 1024 bytes are cleared and filled, so each LZJB or ZLE
					// candidate gives a fixed 1024-byte sample. Its tail stays zero when the
					// decoded output is shorter.
					Array.Clear(state.kza, 0, 1024);
					// The input limit is everything from start to the end of the buffer.
					ArrayCopier.DecodeLzjb(data, start, state.kza, checked((int)(data.Length - offset)), 1024);
					ScanBlock(state.kza, 1024L);
				}
			}

			if (data[start] <= 128)
			{
				if (LooksLikeRunLengthData(data, start))
				{
					Array.Clear(state.kza, 0, 1024);
					// The ZLE input is limited to the smaller of the remaining bytes and 1024. For
					// example, 300 bytes left gives 300.
					int count = checked((int)Math.Min(data.Length - offset, 1024L));
					SectorCopier.DecodeZle(data, start, state.kza, count, 1024);
					ScanBlock(state.kza, 1024L);
				}
			}

			uint recordLength = ReadBigEndian(data, start);
			// The second word's low 24 bits must lie from 10000 to 10406. For example, 10405
			// passes because 10405 / 10000 is 1, while 20000 gives 2 and fails. The first word
			// must be a length from 1 to 16777216.
			uint recordVersion = ReadBigEndian(data, checked(start + 4)) & 16777215u;
			if (recordVersion <= 10406u && recordVersion / 10000u == 1u && recordLength > 0u && recordLength <= 16777216u)
			{
				long produced = ZfsRecordReader.DecodeZstd(data, start, state.kza, 16777216, false);
				// The output count is tested before and after rounding, so a failed or tiny decode
				// never reaches ScanBlock.
				if (produced > 0L)
				{
					produced = BlockMath.RoundDown(produced, 512L);
					if (produced > 0L)
					{
						ScanBlock(state.kza, produced);
					}
				}
			}

			uint ReadBigEndian(byte[] source, int index)
			{
				// Bytes 00 00 01 00 give 256. The unchecked cast keeps a top byte of 0x80 or more
				// from throwing.
				return unchecked((uint)((source[index] << 24) | (source[index + 1] << 16) | (source[index + 2] << 8) | source[index + 3]));
			}

			// Simulates up to 10 copy-map groups, or about 70 input bytes, while tracking only the
			// output length. It rejects a back-reference that points before the output start and
			// accepts as soon as more than 70 bytes would be produced. The length of copyBits (the
			// state.kzb scratch array) sets how many items each group holds.
			bool LooksLikeLzjb(byte[] source, int first, int[] copyBits)
			{
				int control = source[first];
				if ((control & 7) != 0)
				{
					return false;
				}
				// A zero control byte followed by six zero bytes is treated as empty data rather
				// than as an LZJB stream.
				if (control == 0)
				{
					bool allZero = true;
					for (int i = 1; i <= 6; i++)
					{
						if (source[first + i] != 0)
						{
							allZero = false;
							break;
						}
					}
					if (allZero)
					{
						return false;
					}
				}
				int position = first;
				int produced = 0;
				int groups = 0;
				while (groups < 10 && position < first + 70)
				{
					groups++;
					int copyMap = source[position];
					position++;
					for (int bit = 0; bit <= copyBits.Length - 1; bit++)
					{
						copyBits[bit] = (copyMap >> bit) & 1;
					}
					for (int bit = 0; bit <= copyBits.Length - 1; bit++)
					{
						if (produced > 70)
						{
							return true;
						}
						if (copyBits[bit] == 0)
						{
							position++;
							produced++;
						}
						else
						{
							// The match length is the top six bits of the first byte plus 3, and
							// the offset is the low 10 bits of the two bytes read big-endian. For
							// example, 0x08 0x05 gives length 2 + 3 = 5 and offset 0x805 & 1023 =
							// 5.
							int matchLength = (source[position] >> 2) + 3;
							int matchOffset = ((source[position] << 8) | source[position + 1]) & 1023;
							position += 2;
							// An offset larger than the bytes produced so far would copy from
							// before the start of the output.
							if (produced - matchOffset < 0)
							{
								return false;
							}
							produced += matchLength;
						}
					}
				}
				return true;
			}

			// Walks 512 input bytes as run headers. A control byte below 64 starts a literal run
			// of control + 1 bytes, and every one of those bytes must be nonzero. Any other
			// control byte counts as a zero run of 257 - control. For example, 64 gives 193 and
			// 255 gives 2.
			bool LooksLikeRunLengthData(byte[] source, int first)
			{
				int end = first + 512;
				int position = first;
				bool previousLiteral = false;
				// The starting length of 10000 makes a first zero run pass the adjacency test,
				// because its combined length is always at least 10002.
				int previousLength = 10000;
				while (position < end)
				{
					int control = source[position];
					position++;
					bool literal = control < 64;
					int length;
					if (literal)
					{
						length = control + 1;
						for (int i = 0; position < end && i < length; position++, i++)
						{
							if (source[position] == 0)
							{
								return false;
							}
						}
					}
					else
					{
						length = 256 - control + 1;
					}
					// Two runs of the same kind in a row are rejected if they are short. For
					// example, literal runs of 10 and 20 (30 < 64) fail, and zero runs of 100 and
					// 50 (150 < 192) fail.
					if (literal == previousLiteral)
					{
						int combined = length + previousLength;
						if (literal && combined < 64)
						{
							return false;
						}
						if (!literal && combined < 192)
						{
							return false;
						}
					}
					previousLiteral = literal;
					previousLength = length;
				}
				return true;
			}
		}

		/// <summary>
		/// The byte at offset + 704 selects the pool list, and values 1 to 4 are the only ones
		/// kept. A block is appended to kzv.kdu[kind] only when its kkm key is new to
		/// kzv.kdw[kind]. Locking on the list guards both collections, so parallel callers cannot
		/// add the same block twice.
		/// </summary>
		private void RegisterDatasetBlock(byte[] data, long offset, int length)
		{
			PoolKind kind = default(PoolKind);
			bool known = true;
			switch (data[checked((int)(offset + 704L))])
			{
				case 1:
					kind = PoolKind.MOS;
					break;
				case 2:
					kind = PoolKind.ObjectSet;
					break;
				case 3:
					kind = PoolKind.Zvol;
					break;
				case 4:
					kind = PoolKind.ShadowContainer;
					break;
				default:
					known = false;
					break;
			}
			if (known)
			{
				CacheBlock block = CacheBlock.klr(data, checked((int)offset), length, true, null, null);
				if (block != null)
				{
					lock (kzv.kdu[(int)kind])
					{
						if (kzv.kdw[(int)kind].Add(block.kkm))
						{
							kzv.kdu[(int)kind].Add(block);
						}
					}
				}
			}
		}

		internal void FlushPendingKeys()
		{
			// Each pending key moves to its shard in kvi and is taken out of both bucket sets at
			// the same index. kvj is cleared only after the loop, so the set is not changed while
			// it is being enumerated.
			var enumerator = kvj.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ulong current = enumerator.Current;
				// The shard index is 10 bits taken from shardShift upward. For example, with
				// shardShift 20, the key 0x3FF00000 maps to shard 1023.
				ulong index = (current >> shardShift) & 1023uL;
				kvi[(int)index].Add(current);
				primaryBuckets[(int)index].Remove(current);
				secondaryBuckets[(int)index].Remove(current);
			}
		
			kvj.Clear();
		}

		internal void NotifyHost()
		{
			ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "(mp_YT:VU&", new object[] { this });
		}

		[SpecialName]
		private void RunGpuSelfTest(object state)
		{
			// The fresh GUID name lets the helper process open this exact 4-byte map. The map and
			// view stay open until after the read, so the child's write is still there to check.
			string mapName = Guid.NewGuid().ToString();
			MemoryMappedFile memoryMappedFile = MemoryMappedFile.CreateNew(mapName, 4L);
			try
			{
				MemoryMappedViewAccessor memoryMappedViewAccessor = memoryMappedFile.CreateViewAccessor(0L, 4L);
				try
				{
					string directoryName = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
					Process process = Process.Start(new ProcessStartInfo
					{
						FileName = Path.Combine(directoryName, StringDecoder.LookupString(-1424983426)),
						WorkingDirectory = directoryName,
						Arguments = string.Format(StringDecoder.LookupString(-1424983414), mapName),
						WindowStyle = ProcessWindowStyle.Hidden,
					});
					// The helper gets 180000 ms (three minutes) and is killed after that. The
					// shared value is still read afterwards, and kuw is set only when it equals
					// the expected constant. Exceptions are logged and not rethrown.
					if (!process.WaitForExit(180000))
					{
						DebugLog.Error(StringDecoder.LookupString(-1424983398), null, null, null, null, null, null, null, null, null, null);
						process.Kill();
					}
					if (memoryMappedViewAccessor.ReadUInt32(0L) == 28045158u)
					{
						this.kuw = true;
					}
				}
				catch (Exception ex)
				{
					DebugLog.Error(StringDecoder.LookupString(-1424983360), ex.Message, null, null, null, null, null, null, null, null, null);
				}
				finally
				{
					if (memoryMappedViewAccessor != null)
					{
						((IDisposable)memoryMappedViewAccessor).Dispose();
					}
				}
			}
			finally
			{
				if (memoryMappedFile != null)
				{
					((IDisposable)memoryMappedFile).Dispose();
				}
			}
		}

		[SpecialName]
		internal void RunGpuHashes()
		{
			GpuHashJob job = this;
			// The pass runs only when the first slot has offsets, at least one slot has usable
			// data and some checksum flags are set.
			if (job.slots[0].kxy != null)
			{
				int activeSlots = 0;
				for (int i = 0; i <= job.slots.Length - 1; i++)
				{
					if (job.slots[i].GetUsableLength() > 0L)
					{
						activeSlots++;
					}
				}
				if (activeSlots != 0 && job.flags != 0)
				{
					BenchmarkRun benchmark = new BenchmarkRun(null);
					benchmark.owner = job;
					glGpuMode mode;
					if (!job.CanUseGpu())
					{
						mode = default(glGpuMode);
					}
					else
					{
						string section = StringDecoder.LookupString(-1424885612);
						string key = StringDecoder.LookupString(-1425001455);
						string defaultValue = StringDecoder.LookupString(-1424885952);
						string setting;
						// defaultValue and the comparison string come from the same lookup id, so
						// a missing section or key counts as a match and allows the benchmark
						// path.
						lock (CacheRegistry.fyp)
						{
							Dictionary<string, string> values;
							string value;
							if (!CacheRegistry.fym.TryGetValue(section, out values) || !values.TryGetValue(key, out value))
							{
								setting = defaultValue;
							}
							else
							{
								setting = value;
							}
						}
						if (Operators.CompareString(setting, StringDecoder.LookupString(-1424885952), false) != 0)
						{
							mode = default(glGpuMode);
						}
						else
						{
							// The benchmark runs again when the flags have changed, the key count
							// has changed or more than 10 minutes have passed since kux. Otherwise
							// the cached kut is reused.
							int changed = 0;
							changed |= (job.kuy != job.flags) ? 1 : 0;
							changed |= (job.kuz != job.kzv.kdm.Count()) ? 1 : 0;
							changed |= (DateTime.UtcNow.Subtract(job.kux).TotalMinutes > 10.0) ? 1 : 0;
							if (changed == 0)
							{
								mode = job.kut;
							}
							else
							{
								int slotCount = job.kzv.kdq.Count;
								benchmark.blockCounts = new int[slotCount];
								benchmark.blockSizes = new int[slotCount];
								for (int i = 0; i <= slotCount - 1; i++)
								{
									HashSlot slot = job.slots[i];
									benchmark.blockCounts[i] = checked((int)slot.kxu.kze);
									benchmark.blockSizes[i] = checked((int)slot.kxu.GetStripeCount());
								}
								benchmark.checksumFlags = ToChecksumTypes(job.flags);
								Logger.RunOnThread(new Logger.WorkerDelegate(benchmark.ExecuteBenchmark), null, false, StringDecoder.LookupString(-1424982667));
								// These fields record the inputs of this run so the next call can
								// compare against them.
								job.kuy = job.flags;
								job.kuz = job.kzv.kdm.Count();
								job.kux = DateTime.UtcNow;
								mode = benchmark.gpuResult;
							}
						}
					}
					job.kut = mode;

					// Active slots are counted again because the benchmark step can take a while
					// and runs before the hash call.
					activeSlots = 0;
					for (int i = 0; i <= job.slots.Length - 1; i++)
					{
						if (job.slots[i].GetUsableLength() > 0L)
						{
							activeSlots++;
						}
					}
					if (activeSlots != 0)
					{
						int slotCount = job.kzv.kdq.Count;
						int[] blockCounts = new int[slotCount];
						int[] blockSizes = new int[slotCount];
						byte[][] slotBuffers = new byte[slotCount][];
						byte[][] slotHashes = new byte[slotCount][];
						ulong[][] slotOffsets = new ulong[slotCount][];
						// These parallel arrays are indexed by device slot: block count kze,
						// stripe count, data window, hash output kxv and offsets kxy.
						for (int i = 0; i <= slotCount - 1; i++)
						{
							HashSlot slot = job.slots[i];
							blockCounts[i] = checked((int)slot.kxu.kze);
							blockSizes[i] = checked((int)slot.kxu.GetStripeCount());
							slotBuffers[i] = slot.GetWindow();
							slotHashes[i] = slot.kxv;
							slotOffsets[i] = slot.kxy;
						}
						int keyCount = job.kzv.kdm.Count();
						byte[][] keyData = new byte[keyCount][];
						for (int i = 0; i <= keyCount - 1; i++)
						{
							keyData[i] = job.kzv.kdm[i].kud;
						}
						try
						{
							glComputeZfsHashes(job.kut, ToChecksumTypes(job.flags), blockCounts, blockSizes, keyData, slotBuffers, slotHashes, slotOffsets);
						}
						catch (Exception ex)
						{
							DebugLog.Error(StringDecoder.LookupString(-1424982781), ex.Message, null, null, null, null, null, null, null, null, null);
							// The GPU is marked unusable and the mode falls back to default.
							// Because kuy, kuz and kux are left unchanged, a call within ten
							// minutes with the same flags and key count can reuse this default
							// mode without another benchmark.
							job.kuw = false;
							job.kuv = true;
							job.kut = default(glGpuMode);
						}
					}
				}
			}
		}

		/// <summary>
		/// Each flag bit maps to its checksum type on its own. For example, Sha256 | Fletcher4
		/// gives SHA256 | Fletcher_4, and no flags gives the default value.
		/// </summary>
		private static ZfsChecksumType ToChecksumTypes(HashFlags hashFlags)
		{
			ZfsChecksumType result = default(ZfsChecksumType);
			if ((hashFlags & HashFlags.Sha256) != 0)
			{
				result |= ZfsChecksumType.ZfsChecksumType_SHA256;
			}
			if ((hashFlags & HashFlags.Sha512) != 0)
			{
				result |= ZfsChecksumType.ZfsChecksumType_SHA512;
			}
			if ((hashFlags & HashFlags.Fletcher2) != 0)
			{
				result |= ZfsChecksumType.ZfsChecksumType_Fletcher_2;
			}
			if ((hashFlags & HashFlags.Fletcher4) != 0)
			{
				result |= ZfsChecksumType.ZfsChecksumType_Fletcher_4;
			}
			if ((hashFlags & HashFlags.Skein) != 0)
			{
				result |= ZfsChecksumType.ZfsChecksumType_Skein;
			}
			if ((hashFlags & HashFlags.Blake3) != 0)
			{
				result |= ZfsChecksumType.ZfsChecksumType_Blake3;
			}
			return result;
		}

		[SpecialName]
		internal void ResetProgress()
		{
			kzv.tkj.__n15f9f2a22d0cf57e622fca39().Value = kzv.tkj.__n15f9f2a22d0cf57e622fca39().Maximum;
			kzv.tkj.__n5ac92d119df15e315ef70a5f().Content = StringDecoder.LookupString(-1424983307);
		}

		[SpecialName]
		internal void ClearPrimaryBuckets()
		{
			ResetBuckets(ref primaryBuckets);
		}

		[SpecialName]
		internal void ClearSecondaryBuckets()
		{
			ResetBuckets(ref secondaryBuckets);
		}

		[SpecialName]
		private ShardedDictionary<ulong, List<CacheRecord>> CreateShardBucket(int index)
		{
			checked
			{
				// Shard dictionaries here are built with 10 + shardShift, while the SharedState
				// buckets use 10.
				return new ShardedDictionary<ulong, List<CacheRecord>>(10 + shardShift);
			}
		}

		/// <summary>
		/// Holds the inputs and the result of one GPU benchmark. The copy constructor copies every
		/// field except owner, and the arrays are shared rather than cloned.
		/// </summary>
		internal sealed class BenchmarkRun
		{
			public glGpuMode gpuResult;

			public int[] blockCounts;

			public int[] blockSizes;

			public ZfsChecksumType checksumFlags;

			public GpuHashJob owner;

			public BenchmarkRun(BenchmarkRun other)
			{
				if (other != null)
				{
					gpuResult = other.gpuResult;
					blockCounts = other.blockCounts;
					blockSizes = other.blockSizes;
					checksumFlags = other.checksumFlags;
				}
			}

			[SpecialName]
			internal void ExecuteBenchmark(object state)
			{
				string errorMessage = string.Empty;
				// errorMessage is filled by reference, and both it and the chosen mode are logged
				// whether or not the benchmark succeeded.
				gpuResult = glRunBenchmark(owner.kzv.kdq.Count, blockCounts, blockSizes, checksumFlags, owner.kzv.kdm.Count(), ref errorMessage);
				DebugLog.Error(StringDecoder.LookupString(-1424982834), gpuResult, errorMessage, null, null, null, null, null, null, null, null);
			}
		}

		[Serializable]
		internal sealed class SharedState
		{
			public static readonly SharedState Instance = new SharedState();

			public static BlockMath.ChunkHolder<ShardedDictionary<ulong, List<CacheRecord>>> primaryCache;

			public static BlockMath.ChunkHolder<ShardedDictionary<ulong, List<CacheRecord>>> secondaryCache;

			public static Func<ScanState> bucketFactory;

			public static Action<ScanState> recordAction;

			
			public SharedState()
			{
			}

			[SpecialName]
			internal ShardedDictionary<ulong, List<CacheRecord>> CreatePrimaryBucket(int index)
			{
				return new ShardedDictionary<ulong, List<CacheRecord>>(10);
			}

			[SpecialName]
			internal ShardedDictionary<ulong, List<CacheRecord>> CreateSecondaryBucket(int index)
			{
				return new ShardedDictionary<ulong, List<CacheRecord>>(10);
			}

			/// <summary>A sector scan's per-thread state (bucketFactory).</summary>
			[SpecialName]
			internal ScanState CreateScanState()
			{
				// Each scan state gets its own 16777216-byte kza, so parallel threads decode
				// without sharing output. The size matches the output cap passed to the decoders.
				return new ScanState { kza = new byte[16777216] };
			}

			/// <summary>Ends a thread's part of a sector scan (recordAction): its state holds nothing to keep.</summary>
			[SpecialName]
			internal void ReleaseScanState(ScanState state)
			{
			}
		}

		internal sealed class SectorWorker
		{
			public HashSlot slot;

			public byte[] buffer;

			public GpuHashJob owner;

			[SpecialName]
			internal ScanState ProcessSector(long sector, ParallelLoopState loopState, ScanState state)
			{
				checked
				{
					// The absolute sector is the local sector plus the slot's base offset divided
					// by 512, and it is scanned only when its bits masked by kzf equal kze. For
					// example, with kzf 3, kze 1 and base 0, sectors 1, 5 and 9 are scanned.
					if (((sector + (slot.GetBaseOffset() >> 9)) & slot.kxu.kzf) == slot.kxu.kze)
					{
						owner.DetectCompressedData(state, buffer, sector * 512);
					}
					return state;
				}
			}
		}

		internal sealed class BlockRecordProcessor
		{
			public long totalLength;

			public byte[] blockData;

			public GpuHashJob owner;

			public BlockRecordProcessor(BlockRecordProcessor other)
			{
				if (other != null)
				{
					totalLength = other.totalLength;
					blockData = other.blockData;
				}
			}

			[SpecialName]
			internal void ProcessRecord(long sector)
			{
				checked
				{
					long num = sector << 9;
					// num2 is the number of bytes from this sector to the end of the data.
					int num2 = (int)(totalLength - num);
					// At least 720 bytes must remain, and bytes 705 to 707 must be zero, before
					// the sector is treated as a dataset record.
					if (num2 >= 720 && blockData[(int)(num + 705)] == 0 && blockData[(int)(num + 706)] == 0 && blockData[(int)(num + 707)] == 0)
					{
						owner.RegisterDatasetBlock(blockData, num, num2);
						GpuHashJob job = owner;
						ChunkState chunk1 = default(ChunkState);
						ChunkState chunk2 = default(ChunkState);
						ChunkState chunk3 = default(ChunkState);
						ChunkState chunk4 = default(ChunkState);
						// All four chunk states are queued only when TryReadObjsetBlockPointers
						// reports success.
						if (GpuHashJob.TryReadObjsetBlockPointers(blockData, num, ref chunk1, ref chunk2, ref chunk3, ref chunk4))
						{
							job.QueueChecksumKey(chunk1);
							job.QueueChecksumKey(chunk2);
							job.QueueChecksumKey(chunk3);
							job.QueueChecksumKey(chunk4);
						}
						// The word at +24 must equal the constant, and the leaf is checked over at
						// most 8192 bytes.
						if (BitConverter.ToUInt32(blockData, (int)(num + 24)) == 44768943u && BlockScanner.IsValidLeaf(blockData, (int)num, Math.Min(totalLength - num, 8192L)))
						{
							BlockLookupResult lookup = BlockScanner.ReadEntries(blockData, (int)num, Math.Min(totalLength - num, 8192L), false, GpuHashJob.kvn);
							if (lookup.vzq > 0)
							{
								GpuHashJob lookupOwner = owner;
								int num3 = lookup.vzq - 1;
								int num4 = 0;
								while (num4 <= num3)
								{
									// Only entries whose name matches the looked-up string are
									// kept. Their key bytes are decoded and added to kdo under a
									// lock on kdo.
									if (Operators.CompareString(StringDecoder.LookupString(-1424982813), lookup.kft[num4], false) == 0)
									{
										ChecksumCache cache = lookupOwner.kzv;
										byte[] keyBytes = lookup.kfv[num4];
										int keyLength = lookup.kfu[num4];
										object kdo = cache.kdo;
										lock (kdo)
										{
											cache.kdo.Add(KeyCodec.Decode(keyBytes, keyLength));
										}
									}
									num4++;
								}
							}
							// The lookup result is handed back through kfx.Return once the names have
							// been read, so it is not used after this point.
							BlockLookupResult.kfx.Return(lookup);
						}
					}
				}
			}
		}

		internal sealed class ParallelReader
		{
			public long baseOffset;

			public GpuHashJob owner;

			public Action<int> copyAction;

			public ParallelReader(ParallelReader other)
			{
				if (other != null)
				{
					baseOffset = other.baseOffset;
				}
			}

			[SpecialName]
			internal void ReadSlotsInParallel()
			{
				checked
				{
					int num = 0;
					int count = owner.kzv.kdq.Count;
					Action<int> action;
					// The delegate is built once and stored in copyAction. It reads the baseOffset
					// field when it runs, so later calls use the current offset.
					if (copyAction != null)
					{
						action = copyAction;
					}
					else
					{
						action = (copyAction = delegate(int index)
						{
							HashSlot slot = owner.kve[index];
							slot.SetBaseOffset(baseOffset);
							// num3 is the number of bytes the device has left past baseOffset.
							// When none are left, the slot's usable length is not changed.
							long num3 = owner.kzv.kdq[index].__nec427c2c4bbc82c9853bd191() - baseOffset;
							if (num3 > 0L)
							{
								// Each read is capped at 150994944 bytes, but at most 134217728
								// bytes are reported as usable through SetUsableLength. The extra bytes give
								// overlap for records that cross the boundary.
								if (num3 >= 150994944L)
								{
									num3 = 150994944L;
								}
								else
								{
									// The window is cleared only for a short read, so bytes past
									// the device's end are not left from an earlier pass. For
									// example, 1000000 bytes left are read in full, while
									// 200000000 are capped at 150994944.
									Array.Clear(slot.GetWindow(), 0, slot.GetWindow().Length);
								}
								// When this check returns true, the slot is marked empty and
								// nothing is read.
								if (owner.kzv.kdq[index].__n827acedbdd044256b03fea34(baseOffset, num3))
								{
									slot.SetUsableLength(0L);
									return;
								}
								// If the bulk read fails, the range is read again in 512-byte
								// sectors, and failures on single sectors are ignored.
								if (!owner.kzv.kdq[index].Read(baseOffset, slot.GetWindow(), num3, 0, 0))
								{
									long num4 = num3 - 1L;
									long num5 = 0L;
									while (num5 <= num4)
									{
										owner.kzv.kdq[index].Read(baseOffset + num5, slot.GetWindow(), 512L, (int)num5, 0);
										num5 += 512L;
									}
								}
								if ((long)slot.GetWindow().Length < num3)
								{
									Array.Clear(slot.GetWindow(), (int)num3, (int)(slot.GetWindow().Length - num3));
								}
								slot.SetUsableLength(Math.Min(num3, 134217728L));
							}
						});
					}
					// One parallel iteration runs per device index, from 0 to kdq.Count - 1.
					Parallel.For(num, count, action);
				}
			}
		}

		internal sealed partial class RangeInfo
		{
			public HashSlot slot;

			public int firstIndex;

			public int lastIndex;

			public GpuHashJob owner;

			/// <summary>
			/// Copies everything except owner.
			/// </summary>
			public RangeInfo(RangeInfo other)
			{
				if (other != null)
				{
					slot = other.slot;
					firstIndex = other.firstIndex;
					lastIndex = other.lastIndex;
				}
			}
		}
	}
}
