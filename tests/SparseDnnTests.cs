// Tests of sparse BLAS (job 16) and DNN descriptors (job 17) through the program's classes, run
// against the stand-in in stubs/sparse.
using System;
using Xunit;

// The sparse solver context (sparse solve, job 16) is in the build now.
public class SparseSolverHandleTests
{
    // The stand-in frees the context on release, so a second native release would be a double free.
    [Fact]
    public void Solver_context_is_released_once_however_often_disposed()
    {
        var holder = new NativeHandleHolder();
        Assert.NotEqual(IntPtr.Zero, holder.GetHandle().Pointer);
        holder.Dispose();
        holder.Dispose();
    }
}


public class SparseDnnTests
{
    static NativeArray<T> Device<T>(T[] host) where T : struct
    {
        var array = new NativeArray<T>((NativeSize)host.Length);
        array.CopyToDevice(host);
        return array;
    }

    static double[] Host(NativeArray<double> array, int length)
    {
        var host = new double[length];
        array.CopyToHost(host);
        return host;
    }

    [Fact]
    public void Session_stores_the_pointer_mode_it_is_given()
    {
        using (var session = new NativeSession3())
        {
            session.SetFlags(SessionFlags.Device);
            Assert.Equal(SessionFlags.Device, session.GetFlags());
        }
    }

    // A = [[1,0,2],[0,3,0],[4,0,5]] in CSR; y = 2*A*x + 1*y.
    [Fact]
    public void Csr_matrix_vector_product_is_computed()
    {
        using (var session = new NativeSession3())
        using (var descriptor = new BufferArg())
        using (var values = Device(new double[] { 1, 2, 3, 4, 5 }))
        using (var rowOffsets = Device(new[] { 0, 2, 3, 5 }))
        using (var columns = Device(new[] { 0, 2, 1, 0, 2 }))
        using (var x = Device(new double[] { 1, 2, 3 }))
        using (var y = Device(new double[] { 10, 20, 30 }))
        {
            session.Apply(ContextHandle4.NonTranspose, 3, 3, 2.0, descriptor, values, rowOffsets, columns, x, 1.0, y);
            Assert.Equal(new double[] { 24, 32, 68 }, Host(y, 3));
        }
    }

    // L = [[2,0,0],[1,4,0],[0,3,5]]; L y = x for x = L * [1,2,3] = [2,9,21].
    [Fact]
    public void Lower_triangular_solve_after_analysis()
    {
        using (var session = new NativeSession3())
        using (var descriptor = new BufferArg())
        using (var shape = new ShapeInfo())
        using (var values = Device(new double[] { 2, 1, 4, 3, 5 }))
        using (var rowOffsets = Device(new[] { 0, 1, 3, 5 }))
        using (var columns = Device(new[] { 0, 0, 1, 1, 2 }))
        using (var x = Device(new double[] { 2, 9, 21 }))
        using (var y = Device(new double[3]))
        {
            session.Apply(ContextHandle4.NonTranspose, 3, descriptor, values, rowOffsets, columns, shape);
            session.Apply(ContextHandle4.NonTranspose, 3, 1.0, descriptor, values, rowOffsets, columns, shape, x, y);
            Assert.Equal(new double[] { 1, 2, 3 }, Host(y, 3));
        }
    }

    [Fact]
    public void Unsupported_operation_raises_the_library_status()
    {
        using (var session = new NativeSession3())
        using (var values = Device(new double[] { 1, 2 }))
        using (var indices = Device(new[] { 0, 2 }))
        using (var target = Device(new double[3]))
        {
            var ex = Assert.Throws<NativeException2>(() => session.Apply(2.0, values, indices, target, ExecOptions.Zero));
            Assert.Equal(NativeStatus.NotSupported, ex.GetStatus());
        }
    }

    [Fact]
    public void Negative_dimension_is_rejected_by_the_status_check()
    {
        using (var session = new NativeSession3())
        using (var descriptor = new BufferArg())
        using (var values = Device(new double[] { 1 }))
        using (var rowOffsets = Device(new[] { 0, 1 }))
        using (var columns = Device(new[] { 0 }))
        using (var x = Device(new double[] { 1 }))
        using (var y = Device(new double[] { 0 }))
        {
            var ex = Assert.Throws<NativeException2>(() =>
                session.Apply(ContextHandle4.NonTranspose, -1, 1, 1.0, descriptor, values, rowOffsets, columns, x, 0.0, y));
            Assert.Equal(NativeStatus.InvalidValue, ex.GetStatus());
        }
    }

    [Fact]
    public void Pooling_descriptor_reads_back_what_was_set()
    {
        using (var context = new NativeContext())
        {
            context.Execute(PoolingMode.AverageCountExcludePadding, NanPropagation.PropagateNan, 3, 2, 1, 0, 2, 1);
            PoolingMode mode = PoolingMode.Max;
            NanPropagation nan = NanPropagation.NotPropagateNan;
            int wh = 0, ww = 0, vp = 0, hp = 0, vs = 0, hs = 0;
            context.Execute(ref mode, ref nan, ref wh, ref ww, ref vp, ref hp, ref vs, ref hs);
            Assert.Equal(PoolingMode.AverageCountExcludePadding, mode);
            Assert.Equal(NanPropagation.PropagateNan, nan);
            Assert.Equal(new[] { 3, 2, 1, 0, 2, 1 }, new[] { wh, ww, vp, hp, vs, hs });
        }
    }
}
