using System.Runtime.CompilerServices;

/// <summary>
/// The device set-up and the per-device worker of ChecksumDispatcher.RunChecksumBatch.
/// </summary>
internal static partial class ChecksumDispatcher
{
	/// <summary>
	/// Makes one ChecksumJob per OpenCL device, once; returns the number of jobs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal static int Initialize()
	{
		if (Jobs.Count == 0)
		{
			foreach (GpuDevice device in GpuDevice.GetAll())
				Jobs.Add(new ChecksumJob(new Context2(device), device));
		}
		return Jobs.Count;
	}

	private sealed partial class WorkerArguments
	{
		/// <summary>
		/// Works through the parity blocks this job owns (every job count-th one from JobIndex):
		/// uploads the block into the job's 144 MiB DataBlock, runs the checksum kernel over
		/// Checksums[p].Length / 4 blocks of ChecksumSizes[p] bytes from byte ChecksumOffsets[p],
		/// and reads the four 64-bit words of each block's checksum back into Checksums[p].
		/// </summary>
		internal void Execute()
		{
			ChecksumJob job = Jobs[JobIndex];
			for (int p = JobIndex; p < State.ParityBlocks.Length; p += Jobs.Count)
			{
				State.ActiveJob = JobIndex;
				ulong[] target = State.Checksums[p];
				long blocks = target.Length / 4;
				if (blocks == 0)
					continue;
				string kernelName;
				if ((State.ChecksumKind & GpuLibrary.GpuLibrary.ZfsChecksumType.ZfsChecksumType_Fletcher_4) != 0)
					kernelName = "zfs_fletcher4";
				else if ((State.ChecksumKind & GpuLibrary.GpuLibrary.ZfsChecksumType.SHA256) != 0)
					kernelName = "zfs_sha256";
				else
					throw new ResultException(ErrorCode.InvalidKernelName);
				job.Queue.Write(job.DataBlock, State.ParityBlocks[p], 0, State.ParityBlocks[p].Length);
				using (GpuBuffer kernel = new GpuBuffer(job.Context, job.Devices, kernelName))
				{
					kernel.SetArgument(0u, job.DataBlock);
					kernel.SetArgument(1u, (uint)State.ChecksumOffsets[p]);
					kernel.SetArgument(2u, (uint)State.ChecksumSizes[p]);
					kernel.SetArgument(3u, job.ChecksumWorkspace);
					job.Queue.Run(kernel, blocks);
				}
				job.Queue.Finish();
				job.Queue.Read(job.ChecksumWorkspace, target, blocks * 4);
			}
		}
	}
}
