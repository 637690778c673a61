// Tests of device memory (job 15) through the program's wrappers over the CUDA driver, run against
// the driver stand-in in stubs/cuda.
using System;
using Xunit;

// Device memory through the program's own wrappers over the CUDA driver (stand-in in stubs/cuda).
public class CudaTests
{
    [Fact]
    public void NativeArray_round_trip_host_device_host()
    {
        int[] source = { 3, -1, 40, 7, int.MaxValue, 0, 12 };
        int[] back = new int[source.Length];
        using (var array = new NativeArray<int>((NativeSize)source.Length))
        {
            Assert.Equal(28L, (long)array.GetSizeInBytes());
            array.CopyToDevice(source);
            array.CopyToHost(back);
        }
        Assert.Equal(source, back);
    }

    [Fact]
    public void Copy_past_the_allocation_fails_through_the_status_check()
    {
        using (var array = new NativeArray<int>((NativeSize)4))
        {
            // The driver answers ErrorInvalidValue; CudaException's message names the code and its
            // hidden string table entry (the id).
            var ex = Assert.Throws<CudaException>(() => array.CopyToDevice(new int[5]));
            Assert.Contains("ErrorInvalidValue", ex.Message);
            Assert.Contains("751369999", ex.Message);
        }
    }

    [Fact]
    public void Wrapped_pointer_takes_its_length_from_the_allocation()
    {
        using (var owner = new NativeArray<long>((NativeSize)6))
        {
            var view = new NativeArray<int>(owner.GetDevicePointer());
            Assert.Equal(12L, (long)view.GetLength());
            view.Dispose();
            owner.CopyToDevice(new long[] { 1, 2, 3, 4, 5, 6 });
        }
    }

    [Fact]
    public void Registered_buffer_resolves_a_device_pointer_for_its_last_byte()
    {
        IntPtr host = System.Runtime.InteropServices.Marshal.AllocHGlobal(32);
        try
        {
            using (var buffer = new NativeBuffer(host, (NativeSize)4))
            {
                buffer.Register(AllocationFlags.None);
                // Four longs register 32 bytes, so byte 31 is inside the range the driver knows.
                Assert.Equal((ulong)host + 31, (ulong)new NativeBuffer(host + 31, (NativeSize)1).Fetch());
            }
        }
        finally { System.Runtime.InteropServices.Marshal.FreeHGlobal(host); }
    }

    [Fact]
    public void Pitched_image_round_trip_keeps_rows_apart()
    {
        short[] source = new short[5 * 3];
        for (int i = 0; i < source.Length; i++) source[i] = (short)(i * 11 - 50);
        short[] back = new short[source.Length];
        using (var image = new NativeHandle3<short>((NativeSize)5, (NativeSize)3))
        {
            Assert.True((long)image.GetPitch() >= 10L);
            Assert.Equal((long)image.GetPitch() * 3L, (long)image.GetTotalSize());
            image.CopyToDevice(source);
            image.CopyToHost(back);
        }
        Assert.Equal(source, back);
    }

    [Fact]
    public void Array_copies_host_to_array_to_device_and_back()
    {
        float[] source = new float[4 * 3 * 2];
        for (int i = 0; i < source.Length; i++) source[i] = i * 0.5f - 3f;
        float[] back = new float[source.Length];
        using (var array = new MemoryBuffer(CodeValue.Float, (NativeSize)4, (NativeSize)3, (NativeSize)2, MemoryFlags.One, ChannelOrder2.None))
        using (var device = new NativeArray<float>((NativeSize)source.Length))
        {
            array.CopyFrom(source);
            array.CopyTo(device.GetDevicePointer(), (NativeSize)sizeof(float));
            device.CopyToHost(back);
        }
        Assert.Equal(source, back);
    }
}
