using System;

namespace GpuLibrary
{
	/// <summary>
	/// The App's entry to GPU hashing: picks the GPU mode (glRunBenchmark) and runs a batch of ZFS
	/// checksums (glComputeZfsHashes) through ChecksumDispatcher on the OpenCL devices.
	/// </summary>
	internal static class GpuLibrary
	{
		internal enum glGpuMode
		{
			None = 0,
			OpenCL = 1
		}

		/// <summary>
		/// ZFS checksum kinds as flags, under both sets of names the callers use.
		/// </summary>
		[Flags]
		internal enum ZfsChecksumType
		{
			ZfsChecksumType_Fletcher_2 = 1,
			ZfsChecksumType_Fletcher_4 = 2,
			ZfsChecksumType_SHA256 = 4,
			ZfsChecksumType_SHA512 = 8,
			ZfsChecksumType_Skein = 16,
			ZfsChecksumType_EdonR = 32,
			ZfsChecksumType_Blake3 = 64,
			FLETCHER = ZfsChecksumType_Fletcher_2 | ZfsChecksumType_Fletcher_4,
			SHA256 = ZfsChecksumType_SHA256,
			SHA512 = ZfsChecksumType_SHA512,
			SKEIN = ZfsChecksumType_Skein,
			EDONR = ZfsChecksumType_EdonR
		}

		/// <summary>
		/// Sets up the OpenCL devices; OpenCL mode when there is at least one, else None with the
		/// reason in errorMessage.
		/// </summary>
		internal static glGpuMode glRunBenchmark(int slotCount, int[] blockCounts, int[] blockSizes, ZfsChecksumType checksumTypes, int keyCount, ref string errorMessage)
		{
			try
			{
				if (ChecksumDispatcher.Initialize() > 0)
					return glGpuMode.OpenCL;
				errorMessage = ErrorCode.DeviceNotFound.ToString();
			}
			catch (Exception ex)
			{
				errorMessage = ex.Message;
			}
			return glGpuMode.None;
		}

		/// <summary>
		/// Runs the batch on the devices in OpenCL mode; in mode None nothing runs on the GPU.
		/// </summary>
		internal static void glComputeZfsHashes(glGpuMode mode, ZfsChecksumType checksumTypes, int[] checksumSizes, int[] checksumOffsets, byte[][] keyData, byte[][] slotBuffers, byte[][] slotHashes, ulong[][] checksums)
		{
			if (mode == glGpuMode.None)
				return;
			if (ChecksumDispatcher.Initialize() == 0)
				throw new ResultException(ErrorCode.DeviceNotFound);
			ChecksumDispatcher.RunChecksumBatch(checksumTypes, checksumSizes, checksumOffsets, keyData, slotBuffers, slotHashes, checksums);
		}
	}
}
