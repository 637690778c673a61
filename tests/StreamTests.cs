// A CudaStream over an OpenCL user event, run against the runtime stand-in in stubs/opencl.
using System;
using System.Runtime.InteropServices;
using Xunit;

public class StreamTests
{
    // The program never makes a user event itself; a caller makes one and hands it to CudaStream.
    // The dllmap in Program.exe.config covers only the program's own imports, so this one names the
    // stand-in's library, which the runner finds beside tests.dll.
    [DllImport("opencl_stub")]
    static extern IntPtr clCreateUserEvent(IntPtr context, out int status);

    static CudaStream UserEventStream(Context2 context)
    {
        int status;
        IntPtr handle = clCreateUserEvent(context.Handle, out status);
        Assert.Equal(0, status);
        return new CudaStream(context, DeviceHandle.FromHandle(handle), default(Device));
    }

    [Fact]
    public void User_event_status_fires_the_completed_handler_once_and_an_error_the_failed_handler()
    {
        using (var context = new Context2(GpuDevice.GetAll()[0]))
        using (var done = UserEventStream(context))
        using (var broken = UserEventStream(context))
        {
            int completed = 0, failed = 0;
            done.AddCompletedHandler((s, e) => completed++);
            done.AddFailedHandler((s, e) => failed++);
            done.SetFlags(CallbackFlag.Complete);
            Assert.Equal(1, completed);
            Assert.Equal(0, failed);

            CallbackEventArgs error = null;
            broken.AddCompletedHandler((s, e) => completed++);
            broken.AddFailedHandler((s, e) => error = e);
            broken.SetFlags((int)ErrorCode.OutOfResources);
            Assert.Equal(1, completed);
            Assert.Same(broken, error.GetSource());
            Assert.Equal((CallbackFlag)ErrorCode.OutOfResources, error.GetStatus());
        }
    }
}
