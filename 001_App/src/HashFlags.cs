using System;

/// <summary>
/// The checksum kinds a scan verifies; GpuHashJob turns them into the GPU library's ZfsChecksumType.
/// </summary>
[Flags]
internal enum HashFlags
{
	None = 0,
	Fletcher2 = 1,
	Fletcher4 = 2,
	Sha256 = 4,
	Sha512 = 8,
	Skein = 16,
	Blake3 = 32
}
