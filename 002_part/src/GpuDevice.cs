using System;

/// <summary>
/// One OpenCL device, found through the platforms the runtime lists.
/// </summary>
internal sealed class GpuDevice
{
	internal readonly IntPtr Handle;

	internal GpuDevice(IntPtr handle)
	{
		Handle = handle;
	}

	/// <summary>
	/// Every device of every platform; an empty array when the runtime lists none.
	/// </summary>
	internal static GpuDevice[] GetAll()
	{
		uint platformCount;
		OpenClApi.Check(OpenClApi.clGetPlatformIDs(0u, null, out platformCount));
		IntPtr[] platforms = new IntPtr[platformCount];
		if (platformCount > 0u)
			OpenClApi.Check(OpenClApi.clGetPlatformIDs(platformCount, platforms, out platformCount));
		var devices = new System.Collections.Generic.List<GpuDevice>();
		foreach (IntPtr platform in platforms)
		{
			uint deviceCount;
			int status = OpenClApi.clGetDeviceIDs(platform, OpenClApi.DeviceTypeAll, 0u, null, out deviceCount);
			// CL_DEVICE_NOT_FOUND (-1) only means this platform has no device.
			if (status == -1)
				continue;
			OpenClApi.Check(status);
			IntPtr[] handles = new IntPtr[deviceCount];
			OpenClApi.Check(OpenClApi.clGetDeviceIDs(platform, OpenClApi.DeviceTypeAll, deviceCount, handles, out deviceCount));
			foreach (IntPtr handle in handles)
				devices.Add(new GpuDevice(handle));
		}
		return devices.ToArray();
	}
}
