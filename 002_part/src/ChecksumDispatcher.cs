/*
 * Runs checksum batches across a static list of per-device jobs, starting up to one Task per job,
 * and forwards several calls to an invoker obtained from ResourceLoader. RunChecksumBatch copies
 * its arguments into one BatchState shared by the workers and sizes every job's device memory
 * through EnsureBuffers. It then starts the workers and waits for all of them. The forwarding
 * methods pack their arguments into an object array for the invoker and read ref values back from
 * that array afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;

internal static partial class ChecksumDispatcher
{
	internal static readonly long[] DefaultBlockSize = new long[] { 262144L };

	private static readonly List<ChecksumJob> Jobs = new List<ChecksumJob>();

	internal static string ReadLabel()
	{
		return (string)ResourceLoader.GetInstance().Invoke(ResourceLoader.GetResourceStream(), "3LZA'T:VU?", null);
	}

	/// <summary>
	/// Synchronized on a static method locks the ChecksumDispatcher type, so this call and
	/// RunChecksumBatch never run at the same time.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal static void InvokeSynchronized(ref bool flag, ref int value, ref string text)
	{
		object[] arguments = new object[3];
		arguments[0] = flag;
		arguments[1] = value;
		arguments[2] = text;
		Invoker invoker = ResourceLoader.GetInstance();
		Stream stream = ResourceLoader.GetResourceStream();
		try
		{
			invoker.Execute(stream, "H^^@iT:VV0", arguments);
		}
		finally
		{
			// Copied back in finally, so values the invoker wrote into the array reach the caller
			// even when Execute throws.
			flag = (bool)arguments[0];
			value = (int)arguments[1];
			text = (string)arguments[2];
		}
	}

	private static void ProcessJob(ChecksumJob job)
	{
		object[] arguments = new object[1];
		arguments[0] = job;
		ResourceLoader.GetInstance().Execute(ResourceLoader.GetResourceStream(), "n=#c4T:VU;", arguments);
	}

	/// <summary>
	/// Passes the current buffer in and stores whatever the invoker leaves in slot 2 back into it,
	/// even on failure.
	/// </summary>
	private static void CreateBuffer(ChecksumJob job, string name, ref GpuBuffer buffer)
	{
		object[] arguments = new object[3];
		arguments[0] = job;
		arguments[1] = name;
		arguments[2] = buffer;
		Invoker invoker = ResourceLoader.GetInstance();
		Stream stream = ResourceLoader.GetResourceStream();
		try
		{
			invoker.Execute(stream, "!LfFDT:VU/", arguments);
		}
		finally
		{
			buffer = (GpuBuffer)arguments[2];
		}
	}

	/// <summary>
	/// Synchronized on the type, so only one batch runs at a time; the worker check below guards
	/// against a worker left over from an earlier batch.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public static void RunChecksumBatch(GpuLibrary.GpuLibrary.ZfsChecksumType checksumKind, int[] checksumSizes, int[] checksumOffsets, byte[][] dataBlocks, byte[][] parityBlocks, byte[][] expectedBlocks, ulong[][] checksums)
	{
		BatchState state = new BatchState();
		state.DataBlocks = dataBlocks;
		state.ParityBlocks = parityBlocks;
		state.ChecksumKind = checksumKind;
		state.ChecksumSizes = checksumSizes;
		state.ChecksumOffsets = checksumOffsets;
		state.ExpectedBlocks = expectedBlocks;
		state.Checksums = checksums;

		// A non-null Worker means a task from an earlier batch was never cleared, so the batch
		// refuses to start.
		for (int i = 0; i < Jobs.Count; i++)
		{
			if (Jobs[i].Worker != null)
				throw new Exception(StringTable.Get(751366763));
		}

		// Every parity block must be exactly 150994944 bytes (576 blocks of 262144), the size of
		// each job's DataBlock.
		for (int i = 0; i < state.ParityBlocks.Length; i++)
		{
			if (state.ParityBlocks[i].Length != 150994944)
				throw new Exception(StringTable.Get(751366736));
		}

		// All jobs are sized before any worker starts, so no worker sees buffers left from a
		// previous batch's block count.
		for (int i = 0; i < Jobs.Count; i++)
			EnsureBuffers(Jobs[i], state.ChecksumKind, state.DataBlocks.Length);

		state.ActiveJob = -1;

		// One worker per job, capped by the parity block count: 4 jobs and 2 parity blocks start
		// workers for jobs 0 and 1 only. The rest keep a null Worker, which the wait loop skips.
		for (int i = 0; i < Math.Min(Jobs.Count, state.ParityBlocks.Length); i++)
		{
			WorkerArguments arguments = new WorkerArguments();
			arguments.State = state;
			arguments.JobIndex = i;
			Jobs[i].Worker = Task.Run(new Action(arguments.Execute));
		}

		// Every job is awaited even after a failure, and only the first exception is kept;
		// ExceptionDispatchInfo rethrows it with its original stack trace.
		Exception workerError = null;
		for (int i = 0; i < Jobs.Count; i++)
		{
			try
			{
				// Task.Wait wraps a worker's failure in AggregateException, and that wrapper is
				// what gets kept.
				Jobs[i].Worker?.Wait();
			}
			catch (Exception e)
			{
				if (workerError == null)
					workerError = e;
			}
			// Cleared whether or not the task failed, so the next batch's leftover check passes.
			Jobs[i].Worker = null;
		}
		if (workerError != null)
			ExceptionDispatchInfo.Capture(workerError).Throw();
	}

	private static void EnsureBuffers(ChecksumJob job, GpuLibrary.GpuLibrary.ZfsChecksumType checksumKind, int blockCount)
	{
		// An empty batch is sized as one block, so no allocation here has zero length.
		if (blockCount == 0)
			blockCount = 1;

		// 32 bytes per block: 3 blocks give 96 bytes. HostOutput is reallocated together with the
		// device memory, so both keep the same length.
		int hashOutputSize = blockCount * 32;
		if (job.HashOutputMemory == null || job.HashOutputMemory.GetLength() != hashOutputSize)
		{
			job.HashOutputMemory?.Dispose();
			job.HashOutputMemory = new DeviceMemory<byte>(job.Context, MemoryAlignment.ReadOnly, hashOutputSize);
			job.HostOutput = new byte[hashOutputSize];
		}

		// Counts are ulong elements, 1048576 per block: 2 blocks give 2097152 for A and 4194304
		// for B.
		int scaledSizeA = blockCount * 4 * 262144;
		int scaledSizeB = 2 * blockCount * 4 * 262144;
		int workspaceSize = CountChecksumSlots(checksumKind, blockCount) * 4 * 262144;

		// Each workspace is replaced only when missing or of a different length, with the old one
		// disposed first; otherwise it is reused unchanged.
		if (job.ChecksumWorkspace == null || job.ChecksumWorkspace.GetLength() != workspaceSize)
		{
			job.ChecksumWorkspace?.Dispose();
			job.ChecksumWorkspace = new DeviceMemory<ulong>(job.Context, MemoryAlignment.WriteOnly, workspaceSize);
		}
		if (job.LargeWorkspace == null || job.LargeWorkspace.GetLength() != 2097152L)
		{
			job.LargeWorkspace?.Dispose();
			job.LargeWorkspace = new DeviceMemory<ulong>(job.Context, MemoryAlignment.ReadWrite, 2097152L);
		}
		if (job.MediumWorkspaceA == null || job.MediumWorkspaceA.GetLength() != 1048576L)
		{
			job.MediumWorkspaceA?.Dispose();
			job.MediumWorkspaceA = new DeviceMemory<ulong>(job.Context, MemoryAlignment.ReadWrite, 1048576L);
		}
		if (job.MediumWorkspaceB == null || job.MediumWorkspaceB.GetLength() != 1048576L)
		{
			job.MediumWorkspaceB?.Dispose();
			job.MediumWorkspaceB = new DeviceMemory<ulong>(job.Context, MemoryAlignment.ReadWrite, 1048576L);
		}
		if (job.ScaledWorkspaceA == null || job.ScaledWorkspaceA.GetLength() != scaledSizeA)
		{
			job.ScaledWorkspaceA?.Dispose();
			job.ScaledWorkspaceA = new DeviceMemory<ulong>(job.Context, MemoryAlignment.ReadWrite, scaledSizeA);
		}
		if (job.ScaledWorkspaceB == null || job.ScaledWorkspaceB.GetLength() != scaledSizeB)
		{
			job.ScaledWorkspaceB?.Dispose();
			job.ScaledWorkspaceB = new DeviceMemory<ulong>(job.Context, MemoryAlignment.ReadWrite, scaledSizeB);
		}
	}

	/// <summary>
	/// Sums slots over every flag set in checksumKind. FLETCHER|SKEIN with 4 blocks gives 2 + 4 = 6
	/// slots, so EnsureBuffers asks for 6 * 1048576 elements. With none of these flags set it
	/// returns 0.
	/// </summary>
	private static int CountChecksumSlots(GpuLibrary.GpuLibrary.ZfsChecksumType checksumKind, int blockCount)
	{
		int slots = 0;
		if ((checksumKind & GpuLibrary.GpuLibrary.ZfsChecksumType.FLETCHER) != 0)
			slots += 2;
		if ((checksumKind & GpuLibrary.GpuLibrary.ZfsChecksumType.SHA256) != 0)
			slots++;
		if ((checksumKind & GpuLibrary.GpuLibrary.ZfsChecksumType.SHA512) != 0)
			slots++;
		if ((checksumKind & GpuLibrary.GpuLibrary.ZfsChecksumType.SKEIN) != 0)
			slots += blockCount;
		if ((checksumKind & GpuLibrary.GpuLibrary.ZfsChecksumType.EDONR) != 0)
			slots += 2 * blockCount;
		return slots;
	}

	private sealed partial class WorkerArguments
	{
		/// <summary>
		/// Position in Jobs of the job this worker uses; State is the same object for every worker
		/// of a batch.
		/// </summary>
		public int JobIndex;
		public BatchState State;

		public WorkerArguments()
		{
		}
	}

	/// <summary>
	/// Holds one device's queue and memory. Buffers and workspaces persist across batches and are
	/// resized by EnsureBuffers.
	/// </summary>
	internal sealed class ChecksumJob
	{
		internal readonly Context2 Context;
		internal readonly GpuDevice Device;
		internal readonly GpuDevice[] Devices;
		internal readonly DeviceQueue Queue;
		internal GpuBuffer HashInput;
		internal GpuBuffer HashOutput;
		internal GpuBuffer ChecksumInput;
		internal GpuBuffer ChecksumOutput;
		internal GpuBuffer DataInput;
		internal GpuBuffer DataOutput;
		internal GpuBuffer TempA;
		internal GpuBuffer TempB;
		internal GpuBuffer TempC;
		internal GpuBuffer TempD;
		internal GpuBuffer ResultBuffer;
		internal Task Worker;
		internal readonly DeviceMemory<byte> DataBlock;
		internal readonly DeviceMemory<byte> ScratchBlock;
		internal DeviceMemory<byte> HashOutputMemory;
		internal byte[] HostOutput;
		internal DeviceMemory<ulong> ChecksumWorkspace;
		internal DeviceMemory<ulong> LargeWorkspace;
		internal DeviceMemory<ulong> MediumWorkspaceA;
		internal DeviceMemory<ulong> MediumWorkspaceB;
		internal DeviceMemory<ulong> ScaledWorkspaceA;
		internal DeviceMemory<ulong> ScaledWorkspaceB;

		internal ChecksumJob(Context2 context, GpuDevice device)
		{
			Context = context;
			Device = device;
			Devices = new GpuDevice[] { device };
			Queue = new DeviceQueue(Context, device, QueueFlags.OutOfOrderExecution);
			// DataBlock's 150994944 bytes match the parity block length RunChecksumBatch requires,
			// and ScratchBlock matches DefaultBlockSize.
			DataBlock = new DeviceMemory<byte>(Context, MemoryAlignment.ReadWrite, 150994944L);
			ScratchBlock = new DeviceMemory<byte>(Context, MemoryAlignment.ReadWrite, 262144L);
		}
	}

	/// <summary>
	/// One instance per batch, shared by reference among its workers, so a field one worker writes
	/// is seen by the others.
	/// </summary>
	private sealed class BatchState
	{
		public byte[][] DataBlocks;
		public int ActiveJob;
		public byte[][] ParityBlocks;
		public GpuLibrary.GpuLibrary.ZfsChecksumType ChecksumKind;
		public int[] ChecksumSizes;
		public int[] ChecksumOffsets;
		public byte[][] ExpectedBlocks;
		public ulong[][] Checksums;

		public BatchState()
		{
		}
	}
}
