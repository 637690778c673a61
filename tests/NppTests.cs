using System;
using Xunit;

/// <summary>
/// NPP image (job 13) and signal (job 14) functions through the program's image classes and
/// SignalInterop, on the NPP stand-in (stubs/npp) and the CUDA stand-in's host-memory device.
/// </summary>
public class NppTests
{
    private const int W = 4, H = 2;

    [Fact]
    public void DeviceArray_set_add_mean_and_histogram_give_the_computed_values()
    {
        using (var a = new DeviceArray(W, H))
        using (var b = new DeviceArray(W, H))
        using (var sum = new DeviceArray(W, H))
        {
            a.Set(new ushort[] { 10, 20, 30 });
            var pixels = new UInt16Vector3[W * H];
            for (int i = 0; i < pixels.Length; i++)
                pixels[i] = new UInt16Vector3((ushort)i, (ushort)(2 * i), (ushort)65530);
            b.ToNativeHandle().CopyToDevice(pixels);

            a.Add(b, sum, 0);

            var back = new UInt16Vector3[W * H];
            sum.ToNativeHandle().CopyToHost(back);
            for (int i = 0; i < back.Length; i++)
            {
                Assert.Equal(10 + i, back[i].X);
                Assert.Equal(20 + 2 * i, back[i].Y);
                Assert.Equal(65535, back[i].Z); // 30 + 65530 saturates
            }

            using (var mean = new NativeArray<double>((NativeSize)3))
            {
                sum.Mean(mean);
                var m = new double[3];
                mean.CopyToHost(m);
                Assert.Equal(new[] { 13.5, 27.0, 65535.0 }, m);
            }

            // Two bins per channel between 0 and 40: X = 10..17 all in [0,20); Y = 20..34 all in [20,40).
            var hist = new[] { new NativeArray<int>((NativeSize)2), new NativeArray<int>((NativeSize)2), new NativeArray<int>((NativeSize)2) };
            try
            {
                sum.HistogramEven(hist, new[] { 0, 0, 0 }, new[] { 40, 40, 40 });
                var h = new int[2];
                hist[0].CopyToHost(h);
                Assert.Equal(new[] { 8, 0 }, h);
                hist[1].CopyToHost(h);
                Assert.Equal(new[] { 0, 8 }, h);
                hist[2].CopyToHost(h);
                Assert.Equal(new[] { 0, 0 }, h); // 65535 lies above the upper level
            }
            finally
            {
                foreach (var x in hist) x.Dispose();
            }
        }
    }

    [Fact]
    public void Unsupported_image_op_turns_into_the_library_exception()
    {
        using (var a = new DeviceArray(W, H))
        using (var b = new DeviceArray(W, H))
        {
            var ex = Assert.Throws<NativeException3>(() => a.ShiftLeft(new uint[] { 1, 1, 1 }, b));
            Assert.Equal(ErrorInfo.NotSupportedModeError, ex.Status);
        }
    }

    [Fact]
    public void Mean_with_a_too_small_scratch_buffer_is_refused_before_the_kernel_runs()
    {
        using (var a = new DeviceArray(W, H))
        using (var result = new NativeArray<double>((NativeSize)3))
        using (var scratch = new NativeArray<byte>((NativeSize)1))
        {
            a.Set(new ushort[] { 7, 7, 7 });
            result.CopyToDevice(new[] { -1.0, -1.0, -1.0 });
            // The size check throws the library's exception, so the kernel never runs.
            Assert.Throws<NativeException3>(() => a.Mean(result, scratch));
            var m = new double[3];
            result.CopyToHost(m);
            Assert.Equal(new[] { -1.0, -1.0, -1.0 }, m);
        }
    }

    [Fact]
    public void Signal_multiply_by_constant_in_place()
    {
        using (var buffer = new NativeArray<float>((NativeSize)4))
        {
            buffer.CopyToDevice(new[] { 1f, 2f, 3f, 4f });
            NativeException3.Check(SignalInterop.SignalFunctions.ConstantMultiplyOperations.nppsMulC_32f_I(2.5f, buffer.GetPointer(), 4), null);
            var r = new float[4];
            buffer.CopyToHost(r);
            Assert.Equal(new[] { 2.5f, 5f, 7.5f, 10f }, r);
        }
    }
}
