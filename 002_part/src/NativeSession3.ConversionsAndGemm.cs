/*
 * Forwards managed arguments to NativeMethods2 entry points named for format conversions
 * (dense2csr, csr2dense, csr2csc, coo2csr, dense2hyb and the like), nonzero counting, a strided
 * batch routine and matrix products (csrgemm, csrgemm2), with one public overload per element type
 * and argument shape. Every method passes this.NativeHandle first, stores the native status in the
 * shared lastStatus field and throws NativeException2 with that status when it is nonzero. C#
 * overload resolution on parameter types decides which native routine runs, so the element type of
 * the arrays and scalars picks the S, D, C or Z entry. For the csrgemm2 path, the
 * NativeSize-returning overloads come first and their result sizes the byte buffer that the
 * compute overloads at the end take.
 */
using System;

internal sealed partial class NativeSession3 : IDisposable
{
    /// <summary>
    /// The only overload here for Zgtsv2StridedBatch: four ComplexNumber arrays, two ints and a
    /// byte array follow count4. No array length is compared with count4, width or height; those
    /// ints travel unchanged beside the pointers.
    /// </summary>
    public void SetArguments(int count4, NativeArray<ComplexNumber> src, NativeArray<ComplexNumber> dot, NativeArray<ComplexNumber> rawdata, NativeArray<ComplexNumber> over, int width, int height, NativeArray<byte> data)
    {
        this.lastStatus = NativeMethods2.Zgtsv2StridedBatch(this.NativeHandle, count4, src.GetDevicePointer(), dot.GetDevicePointer(), rawdata.GetDevicePointer(), over.GetDevicePointer(), width, height, data.GetDevicePointer());
        // Zero is the only status taken as success; any other value, negative included, reaches
        // the throw.
        if (this.lastStatus != 0)
        {
            // lastStatus was assigned before this check, so the field still holds the failing code
            // after the exception leaves the method.
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// The float, double, Vector2D and complex variants of this group all call the same native
    /// name, NnzCompress. The C# overload is chosen by the type of the scalar height and the element type
    /// of dot. Changing a parameter type here silently rebinds to a different native overload.
    /// </summary>
    public void SetArguments(int count4, BufferArg src, NativeArray<float> dot, NativeArray<int> rawdata, NativeArray<int> over, NativeArray<int> width, float height)
    {
        // src is passed through GetHandle(), while the arrays pass their storage through GetDevicePointer(). The
        // scalar height goes by value, not by reference.
        this.lastStatus = NativeMethods2.NnzCompress(this.NativeHandle, count4, src.GetHandle(), dot.GetDevicePointer(), rawdata.GetDevicePointer(), over.GetDevicePointer(), width.GetDevicePointer(), height);
        // A float height literal needs the f suffix: 0.5 is a double, has no implicit conversion
        // to float, and with a NativeArray<float> dot no overload in the group would accept the
        // call.
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// An int height such as 1 converts implicitly to both float and double, but dot's element type
    /// removes the ambiguity: a NativeArray&lt;double&gt; dot with height 1 lands here.
    /// </summary>
    public void SetArguments(int count4, BufferArg src, NativeArray<double> dot, NativeArray<int> rawdata, NativeArray<int> over, NativeArray<int> width, double height)
    {
        this.lastStatus = NativeMethods2.NnzCompress(this.NativeHandle, count4, src.GetHandle(), dot.GetDevicePointer(), rawdata.GetDevicePointer(), over.GetDevicePointer(), width.GetDevicePointer(), height);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// dot and height both carry Vector2D here, and that pairing, not the native name, is what
    /// separates this overload from the ComplexNumber one below.
    /// </summary>
    public void SetArguments(int count4, BufferArg src, NativeArray<Vector2D> dot, NativeArray<int> rawdata, NativeArray<int> over, NativeArray<int> width, Vector2D height)
    {
        this.lastStatus = NativeMethods2.NnzCompress(this.NativeHandle, count4, src.GetHandle(), dot.GetDevicePointer(), rawdata.GetDevicePointer(), over.GetDevicePointer(), width.GetDevicePointer(), height);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Failures in any element type surface as the same NativeException2 type, told apart only by
    /// the status it carries.
    /// </summary>
    public void SetArguments(int count4, BufferArg src, NativeArray<ComplexNumber> dot, NativeArray<int> rawdata, NativeArray<int> over, NativeArray<int> width, ComplexNumber height)
    {
        this.lastStatus = NativeMethods2.NnzCompress(this.NativeHandle, count4, src.GetHandle(), dot.GetDevicePointer(), rawdata.GetDevicePointer(), over.GetDevicePointer(), width.GetDevicePointer(), height);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// The four element-type variants of this group also share the Csr2csrCompress name. They are told apart
    /// only by parameter types, including the type of normalizationFactor. start_idx is a plain
    /// int, while indexData, numTaps and channel are native arrays.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<float> rawdata, NativeArray<int> over, NativeArray<int> height, int start_idx, NativeArray<int> indexData, NativeArray<float> coefficients, NativeArray<int> numTaps, NativeArray<int> channel, float normalizationFactor)
    {
        // Arguments go out in declaration order: count4 and width as ints, dot as a handle, arrays
        // with start_idx between them, and normalizationFactor last by value. Reordering
        // same-typed parameters such as over and height would still compile and silently swap
        // their pointers.
        this.lastStatus = NativeMethods2.Csr2csrCompress(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), start_idx, indexData.GetDevicePointer(), coefficients.GetDevicePointer(), numTaps.GetDevicePointer(), channel.GetDevicePointer(), normalizationFactor);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// rawdata and coefficients must share one element type; a float coefficients array with double
    /// rawdata fits none of the four overloads.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<double> rawdata, NativeArray<int> over, NativeArray<int> height, int start_idx, NativeArray<int> indexData, NativeArray<double> coefficients, NativeArray<int> numTaps, NativeArray<int> channel, double normalizationFactor)
    {
        this.lastStatus = NativeMethods2.Csr2csrCompress(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), start_idx, indexData.GetDevicePointer(), coefficients.GetDevicePointer(), numTaps.GetDevicePointer(), channel.GetDevicePointer(), normalizationFactor);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// over, height, indexData, numTaps and channel stay NativeArray&lt;int&gt; in every variant;
    /// only rawdata, coefficients and normalizationFactor change type.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<Vector2D> rawdata, NativeArray<int> over, NativeArray<int> height, int start_idx, NativeArray<int> indexData, NativeArray<Vector2D> coefficients, NativeArray<int> numTaps, NativeArray<int> channel, Vector2D normalizationFactor)
    {
        this.lastStatus = NativeMethods2.Csr2csrCompress(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), start_idx, indexData.GetDevicePointer(), coefficients.GetDevicePointer(), numTaps.GetDevicePointer(), channel.GetDevicePointer(), normalizationFactor);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// No parameter in this group is passed by ref, so no scalar comes back to the caller from the
    /// native side; results can only appear in array storage.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<ComplexNumber> rawdata, NativeArray<int> over, NativeArray<int> height, int start_idx, NativeArray<int> indexData, NativeArray<ComplexNumber> coefficients, NativeArray<int> numTaps, NativeArray<int> channel, ComplexNumber normalizationFactor)
    {
        this.lastStatus = NativeMethods2.Csr2csrCompress(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), start_idx, indexData.GetDevicePointer(), coefficients.GetDevicePointer(), numTaps.GetDevicePointer(), channel.GetDevicePointer(), normalizationFactor);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// The native routine dispatches by element type. float goes to Snnz, double to Dnnz, Vector2D to
    /// Cnnz and complex to Znnz. coefficients is passed by reference, so the native routine may write
    /// into the caller's int. That value is only meaningful when the call does not throw.
    /// </summary>
    public void SetArguments(Target count4, int width, int height, BufferArg dot, NativeArray<float> rawdata, int over, NativeArray<int> indexData, ref int coefficients)
    {
        // count4 is a Target here, not an int, which keeps these eight overloads from colliding
        // with the int-first groups.
        this.lastStatus = NativeMethods2.Snnz(this.NativeHandle, count4, width, height, dot.GetHandle(), rawdata.GetDevicePointer(), over, indexData.GetDevicePointer(), ref coefficients);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Routed to Dnnz. A ref argument must be an assignable variable such as a local or field; a
    /// property or literal does not compile here.
    /// </summary>
    public void SetArguments(Target count4, int width, int height, BufferArg dot, NativeArray<double> rawdata, int over, NativeArray<int> indexData, ref int coefficients)
    {
        this.lastStatus = NativeMethods2.Dnnz(this.NativeHandle, count4, width, height, dot.GetHandle(), rawdata.GetDevicePointer(), over, indexData.GetDevicePointer(), ref coefficients);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// over is a plain int by value while indexData is an array; both stay int-typed across all
    /// four element types.
    /// </summary>
    public void SetArguments(Target count4, int width, int height, BufferArg dot, NativeArray<Vector2D> rawdata, int over, NativeArray<int> indexData, ref int coefficients)
    {
        this.lastStatus = NativeMethods2.Cnnz(this.NativeHandle, count4, width, height, dot.GetHandle(), rawdata.GetDevicePointer(), over, indexData.GetDevicePointer(), ref coefficients);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Routed to Znnz; ComplexNumber rawdata is the only argument that differs from the Vector2D
    /// overload above.
    /// </summary>
    public void SetArguments(Target count4, int width, int height, BufferArg dot, NativeArray<ComplexNumber> rawdata, int over, NativeArray<int> indexData, ref int coefficients)
    {
        this.lastStatus = NativeMethods2.Znnz(this.NativeHandle, count4, width, height, dot.GetHandle(), rawdata.GetDevicePointer(), over, indexData.GetDevicePointer(), ref coefficients);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Same Snnz entry as the ref overload, but coefficients is a NativeArray&lt;int&gt; passed as
    /// a pointer, so the count lands in array storage instead of a managed int. C# picks this form
    /// when an array rather than a ref variable is supplied.
    /// </summary>
    public void SetArguments(Target count4, int width, int height, BufferArg dot, NativeArray<float> rawdata, int over, NativeArray<int> indexData, NativeArray<int> coefficients)
    {
        this.lastStatus = NativeMethods2.Snnz(this.NativeHandle, count4, width, height, dot.GetHandle(), rawdata.GetDevicePointer(), over, indexData.GetDevicePointer(), coefficients.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Returns nothing and changes only lastStatus on the managed side; reading the count back from
    /// coefficients is left to the caller.
    /// </summary>
    public void SetArguments(Target count4, int width, int height, BufferArg dot, NativeArray<double> rawdata, int over, NativeArray<int> indexData, NativeArray<int> coefficients)
    {
        this.lastStatus = NativeMethods2.Dnnz(this.NativeHandle, count4, width, height, dot.GetHandle(), rawdata.GetDevicePointer(), over, indexData.GetDevicePointer(), coefficients.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Apart from the coefficients parameter, the argument order matches the ref overload exactly,
    /// so both forms take the same other arguments.
    /// </summary>
    public void SetArguments(Target count4, int width, int height, BufferArg dot, NativeArray<Vector2D> rawdata, int over, NativeArray<int> indexData, NativeArray<int> coefficients)
    {
        this.lastStatus = NativeMethods2.Cnnz(this.NativeHandle, count4, width, height, dot.GetHandle(), rawdata.GetDevicePointer(), over, indexData.GetDevicePointer(), coefficients.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// If evaluating any argument throws, the native routine is never called and lastStatus keeps
    /// its previous value.
    /// </summary>
    public void SetArguments(Target count4, int width, int height, BufferArg dot, NativeArray<ComplexNumber> rawdata, int over, NativeArray<int> indexData, NativeArray<int> coefficients)
    {
        this.lastStatus = NativeMethods2.Znnz(this.NativeHandle, count4, width, height, dot.GetHandle(), rawdata.GetDevicePointer(), over, indexData.GetDevicePointer(), coefficients.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// over is an int by value while height, start_idx, indexData and coefficients are arrays; this
    /// shape separates the group from csr2dense, which takes over as an array and indexData as an
    /// int.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<float> rawdata, int over, NativeArray<int> height, NativeArray<float> start_idx, NativeArray<int> indexData, NativeArray<int> coefficients)
    {
        this.lastStatus = NativeMethods2.Sdense2csr(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over, height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData.GetDevicePointer(), coefficients.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// start_idx carries the element type with rawdata, so both must be double here; height,
    /// indexData and coefficients stay int arrays.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<double> rawdata, int over, NativeArray<int> height, NativeArray<double> start_idx, NativeArray<int> indexData, NativeArray<int> coefficients)
    {
        this.lastStatus = NativeMethods2.Ddense2csr(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over, height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData.GetDevicePointer(), coefficients.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Of the nine parameters only rawdata and start_idx depend on the element type; the other
    /// seven are the same in all four dense2csr overloads.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<Vector2D> rawdata, int over, NativeArray<int> height, NativeArray<Vector2D> start_idx, NativeArray<int> indexData, NativeArray<int> coefficients)
    {
        this.lastStatus = NativeMethods2.Cdense2csr(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over, height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData.GetDevicePointer(), coefficients.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// The dense2hyb group shares the first six parameter types with this one; a DeviceHandle2 in
    /// seventh place is what makes the compiler choose that group instead.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<ComplexNumber> rawdata, int over, NativeArray<int> height, NativeArray<ComplexNumber> start_idx, NativeArray<int> indexData, NativeArray<int> coefficients)
    {
        this.lastStatus = NativeMethods2.Zdense2csr(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over, height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData.GetDevicePointer(), coefficients.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Eight parameters with indexData as a trailing int, so this group cannot bind a call meant
    /// for the nine-parameter dense2csr group even where types overlap.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<float> rawdata, NativeArray<int> over, NativeArray<int> height, NativeArray<float> start_idx, int indexData)
    {
        this.lastStatus = NativeMethods2.Scsr2dense(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// The native argument order mirrors the C# parameters one for one, with GetHandle() applied
    /// only to dot.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<double> rawdata, NativeArray<int> over, NativeArray<int> height, NativeArray<double> start_idx, int indexData)
    {
        this.lastStatus = NativeMethods2.Dcsr2dense(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// csr2hyb also starts with int, int, BufferArg, element array and two int arrays, but then
    /// needs DeviceHandle2, int and Options, so an eight-argument call cannot bind there.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<Vector2D> rawdata, NativeArray<int> over, NativeArray<int> height, NativeArray<Vector2D> start_idx, int indexData)
    {
        this.lastStatus = NativeMethods2.Ccsr2dense(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// indexData is a by-value int; passing a NativeArray&lt;int&gt; in that slot matches no
    /// overload of this group.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<ComplexNumber> rawdata, NativeArray<int> over, NativeArray<int> height, NativeArray<ComplexNumber> start_idx, int indexData)
    {
        this.lastStatus = NativeMethods2.Zcsr2dense(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// The Extended variants call a separate family of native routines: Sdense2csc, Ddense2csc, Cdense2csc and Zdense2csc for
    /// float, double, Vector2D and complex. Their argument lists match the corresponding
    /// SetArguments groups, so they can be switched only by name, not by parameters.
    /// </summary>
    public void SetArgumentsExtended(int count4, int width, BufferArg dot, NativeArray<float> rawdata, int over, NativeArray<int> height, NativeArray<float> start_idx, NativeArray<int> indexData, NativeArray<int> coefficients)
    {
        // Arguments are converted exactly as in the Sdense2csr overload: GetHandle() for dot,
        // GetDevicePointer() for the five arrays and over by value.
        this.lastStatus = NativeMethods2.Sdense2csc(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over, height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData.GetDevicePointer(), coefficients.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// NativeException2 carries only the status, so a caller catching it cannot tell from the
    /// exception alone whether the csr or the csc entry failed.
    /// </summary>
    public void SetArgumentsExtended(int count4, int width, BufferArg dot, NativeArray<double> rawdata, int over, NativeArray<int> height, NativeArray<double> start_idx, NativeArray<int> indexData, NativeArray<int> coefficients)
    {
        this.lastStatus = NativeMethods2.Ddense2csc(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over, height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData.GetDevicePointer(), coefficients.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// count4, width and over go by value; the remaining six arguments go through a handle or a
    /// pointer.
    /// </summary>
    public void SetArgumentsExtended(int count4, int width, BufferArg dot, NativeArray<Vector2D> rawdata, int over, NativeArray<int> height, NativeArray<Vector2D> start_idx, NativeArray<int> indexData, NativeArray<int> coefficients)
    {
        this.lastStatus = NativeMethods2.Cdense2csc(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over, height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData.GetDevicePointer(), coefficients.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// No SetArgumentsExtended overload takes a DeviceHandle2, so the hyb entries are reachable
    /// only through SetArguments.
    /// </summary>
    public void SetArgumentsExtended(int count4, int width, BufferArg dot, NativeArray<ComplexNumber> rawdata, int over, NativeArray<int> height, NativeArray<ComplexNumber> start_idx, NativeArray<int> indexData, NativeArray<int> coefficients)
    {
        this.lastStatus = NativeMethods2.Zdense2csc(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over, height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData.GetDevicePointer(), coefficients.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Extended counterpart of the group that takes over as an array and indexData as an int,
    /// routed to Scsc2dense through Zcsc2dense by element type.
    /// </summary>
    public void SetArgumentsExtended(int count4, int width, BufferArg dot, NativeArray<float> rawdata, NativeArray<int> over, NativeArray<int> height, NativeArray<float> start_idx, int indexData)
    {
        // over and height are both NativeArray<int> and sit side by side, so swapping them at a
        // call site compiles and sends each pointer to the other slot.
        this.lastStatus = NativeMethods2.Scsc2dense(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// indexData goes last and by value; count4 and width lead, and only dot passes through
    /// GetHandle().
    /// </summary>
    public void SetArgumentsExtended(int count4, int width, BufferArg dot, NativeArray<double> rawdata, NativeArray<int> over, NativeArray<int> height, NativeArray<double> start_idx, int indexData)
    {
        this.lastStatus = NativeMethods2.Dcsc2dense(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// rawdata and start_idx must both be NativeArray&lt;Vector2D&gt; for this overload to apply.
    /// </summary>
    public void SetArgumentsExtended(int count4, int width, BufferArg dot, NativeArray<Vector2D> rawdata, NativeArray<int> over, NativeArray<int> height, NativeArray<Vector2D> start_idx, int indexData)
    {
        this.lastStatus = NativeMethods2.Ccsc2dense(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// The Extended name is the only route to Zcsc2dense, since SetArguments with the same eight
    /// types binds to Zcsr2dense.
    /// </summary>
    public void SetArgumentsExtended(int count4, int width, BufferArg dot, NativeArray<ComplexNumber> rawdata, NativeArray<int> over, NativeArray<int> height, NativeArray<ComplexNumber> start_idx, int indexData)
    {
        this.lastStatus = NativeMethods2.Zcsc2dense(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), start_idx.GetDevicePointer(), indexData);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// The count argument comes from count4's own length instead of a parameter: a count4 array of
    /// 9 elements sends 9. The cast to int makes the count exact only up to int.MaxValue. height,
    /// an ExecOptions value, goes by value without GetHandle().
    /// </summary>
    public void SetArguments(NativeArray<int> count4, int width, NativeArray<int> dot, ExecOptions height)
    {
        this.lastStatus = NativeMethods2.Xcoo2csr(this.NativeHandle, count4.GetDevicePointer(), (int)count4.GetLength(), width, dot.GetDevicePointer(), height);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Calls the same Xcoo2csr but takes the count from dot's length rather than count4's: with
    /// count4 of 9 elements and dot of 5, this sends 5 where SetArguments sends 9. Both overloads
    /// have identical parameter types, so only the method name selects which length is used.
    /// </summary>
    public void SetArgumentsExtended(NativeArray<int> count4, int width, NativeArray<int> dot, ExecOptions height)
    {
        this.lastStatus = NativeMethods2.Xcoo2csr(this.NativeHandle, count4.GetDevicePointer(), (int)dot.GetLength(), width, dot.GetDevicePointer(), height);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// The third native argument comes from over's length, not a parameter: an over array of 14
    /// elements sends 14 between width and the dot pointer. mode (Mode2) and options (ExecOptions)
    /// follow the six array pointers unchanged.
    /// </summary>
    public void SetArguments(int count4, int width, NativeArray<float> dot, NativeArray<int> rawdata, NativeArray<int> over, NativeArray<float> height, NativeArray<int> indexData, NativeArray<int> coefficients, Mode2 mode, ExecOptions options)
    {
        this.lastStatus = NativeMethods2.Scsr2csc(this.NativeHandle, count4, width, (int)over.GetLength(), dot.GetDevicePointer(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), indexData.GetDevicePointer(), coefficients.GetDevicePointer(), mode, options);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// dot and height are the element-typed arrays here; rawdata, over, indexData and coefficients
    /// stay int arrays. Ten parameters ending in Mode2 and ExecOptions keep this group distinct
    /// from every other overload in the file.
    /// </summary>
    public void SetArguments(int count4, int width, NativeArray<double> dot, NativeArray<int> rawdata, NativeArray<int> over, NativeArray<double> height, NativeArray<int> indexData, NativeArray<int> coefficients, Mode2 mode, ExecOptions options)
    {
        this.lastStatus = NativeMethods2.Dcsr2csc(this.NativeHandle, count4, width, (int)over.GetLength(), dot.GetDevicePointer(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), indexData.GetDevicePointer(), coefficients.GetDevicePointer(), mode, options);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Because the length is read from over at call time, passing a different over array changes
    /// the count the native routine gets with no other change to the call.
    /// </summary>
    public void SetArguments(int count4, int width, NativeArray<Vector2D> dot, NativeArray<int> rawdata, NativeArray<int> over, NativeArray<Vector2D> height, NativeArray<int> indexData, NativeArray<int> coefficients, Mode2 mode, ExecOptions options)
    {
        this.lastStatus = NativeMethods2.Ccsr2csc(this.NativeHandle, count4, width, (int)over.GetLength(), dot.GetDevicePointer(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), indexData.GetDevicePointer(), coefficients.GetDevicePointer(), mode, options);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// No default is supplied for Mode2 or ExecOptions, so each caller must choose both values.
    /// </summary>
    public void SetArguments(int count4, int width, NativeArray<ComplexNumber> dot, NativeArray<int> rawdata, NativeArray<int> over, NativeArray<ComplexNumber> height, NativeArray<int> indexData, NativeArray<int> coefficients, Mode2 mode, ExecOptions options)
    {
        this.lastStatus = NativeMethods2.Zcsr2csc(this.NativeHandle, count4, width, (int)over.GetLength(), dot.GetDevicePointer(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), indexData.GetDevicePointer(), coefficients.GetDevicePointer(), mode, options);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// context, a DeviceHandle2, goes through GetHandle() like dot, and options is an Options value
    /// passed as is. indexData is a plain int here, between the context handle and options.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<float> rawdata, int over, NativeArray<int> height, DeviceHandle2 context, int indexData, Options options)
    {
        this.lastStatus = NativeMethods2.Sdense2hyb(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over, height.GetDevicePointer(), context.GetHandle(), indexData, options);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// over is a by-value int while height is an int array, the same pairing as in the dense2csr
    /// group.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<double> rawdata, int over, NativeArray<int> height, DeviceHandle2 context, int indexData, Options options)
    {
        this.lastStatus = NativeMethods2.Ddense2hyb(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over, height.GetDevicePointer(), context.GetHandle(), indexData, options);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Only rawdata changes type across the four overloads, so its element type alone picks among
    /// the S, D, C and Z dense2hyb entries.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<Vector2D> rawdata, int over, NativeArray<int> height, DeviceHandle2 context, int indexData, Options options)
    {
        this.lastStatus = NativeMethods2.Cdense2hyb(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over, height.GetDevicePointer(), context.GetHandle(), indexData, options);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// The same DeviceHandle2 type is taken by the hyb2dense and csr2hyb groups, each time
    /// converted through GetHandle().
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<ComplexNumber> rawdata, int over, NativeArray<int> height, DeviceHandle2 context, int indexData, Options options)
    {
        this.lastStatus = NativeMethods2.Zdense2hyb(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over, height.GetDevicePointer(), context.GetHandle(), indexData, options);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// The shortest argument list here: two handles, one array and a count after NativeHandle. With
    /// a BufferArg first and no leading ints, these four overloads cannot collide with any other
    /// group.
    /// </summary>
    public void SetArguments(BufferArg buffer, DeviceHandle2 context, NativeArray<float> data, int count)
    {
        this.lastStatus = NativeMethods2.Shyb2dense(this.NativeHandle, buffer.GetHandle(), context.GetHandle(), data.GetDevicePointer(), count);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// data is the only element-typed argument, so its type alone chooses among Shyb2dense,
    /// Dhyb2dense, Chyb2dense and Zhyb2dense.
    /// </summary>
    public void SetArguments(BufferArg buffer, DeviceHandle2 context, NativeArray<double> data, int count)
    {
        this.lastStatus = NativeMethods2.Dhyb2dense(this.NativeHandle, buffer.GetHandle(), context.GetHandle(), data.GetDevicePointer(), count);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// count is forwarded by value and never compared with data's length here.
    /// </summary>
    public void SetArguments(BufferArg buffer, DeviceHandle2 context, NativeArray<Vector2D> data, int count)
    {
        this.lastStatus = NativeMethods2.Chyb2dense(this.NativeHandle, buffer.GetHandle(), context.GetHandle(), data.GetDevicePointer(), count);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Both GetHandle() calls run before Zhyb2dense, so an exception from either leaves lastStatus
    /// unchanged.
    /// </summary>
    public void SetArguments(BufferArg buffer, DeviceHandle2 context, NativeArray<ComplexNumber> data, int count)
    {
        this.lastStatus = NativeMethods2.Zhyb2dense(this.NativeHandle, buffer.GetHandle(), context.GetHandle(), data.GetDevicePointer(), count);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Same tail as dense2hyb (DeviceHandle2, int, Options), but over is an int array here instead
    /// of an int, the one parameter that separates the two groups.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<float> rawdata, NativeArray<int> over, NativeArray<int> height, DeviceHandle2 context, int indexData, Options options)
    {
        this.lastStatus = NativeMethods2.Scsr2hyb(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), context.GetHandle(), indexData, options);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Passing an int as over selects Ddense2hyb; passing a NativeArray&lt;int&gt; selects
    /// Dcsr2hyb. Both compile, so the argument's type at the call site decides which conversion
    /// runs.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<double> rawdata, NativeArray<int> over, NativeArray<int> height, DeviceHandle2 context, int indexData, Options options)
    {
        this.lastStatus = NativeMethods2.Dcsr2hyb(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), context.GetHandle(), indexData, options);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// height is an int array in both hyb-producing groups and goes through GetDevicePointer().
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<Vector2D> rawdata, NativeArray<int> over, NativeArray<int> height, DeviceHandle2 context, int indexData, Options options)
    {
        this.lastStatus = NativeMethods2.Ccsr2hyb(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), context.GetHandle(), indexData, options);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// lastStatus is overwritten on every call, success included, so it reflects only the most
    /// recent native call of this instance.
    /// </summary>
    public void SetArguments(int count4, int width, BufferArg dot, NativeArray<ComplexNumber> rawdata, NativeArray<int> over, NativeArray<int> height, DeviceHandle2 context, int indexData, Options options)
    {
        this.lastStatus = NativeMethods2.Zcsr2hyb(this.NativeHandle, count4, width, dot.GetHandle(), rawdata.GetDevicePointer(), over.GetDevicePointer(), height.GetDevicePointer(), context.GetHandle(), indexData, options);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// The counts for A and B come from colIndA.GetLength() and colIndB.GetLength(): colIndA with
    /// 12 entries and colIndB with 7 send 12 and 7. opA and opB, ContextHandle4 values, go by value
    /// rather than through GetHandle(), and nnzC is passed as array storage.
    /// </summary>
    public void SetArguments(ContextHandle4 opA, ContextHandle4 opB, int m, int n, int k, BufferArg descrA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, BufferArg descrC, NativeArray<int> rowPtrC, NativeArray<int> nnzC)
    {
        this.lastStatus = NativeMethods2.XcsrgemmNnz(this.NativeHandle, opA, opB, m, n, k, descrA.GetHandle(), (int)colIndA.GetLength(), rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), (int)colIndB.GetLength(), rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), descrC.GetHandle(), rowPtrC.GetDevicePointer(), nnzC.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Same entry and count derivation, with nnzC as ref int. C# picks this overload when the last
    /// argument is written as ref, and the one above when it is a NativeArray&lt;int&gt;.
    /// </summary>
    public void SetArguments(ContextHandle4 opA, ContextHandle4 opB, int m, int n, int k, BufferArg descrA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, BufferArg descrC, NativeArray<int> rowPtrC, ref int nnzC)
    {
        this.lastStatus = NativeMethods2.XcsrgemmNnz(this.NativeHandle, opA, opB, m, n, k, descrA.GetHandle(), (int)colIndA.GetLength(), rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), (int)colIndB.GetLength(), rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), descrC.GetHandle(), rowPtrC.GetDevicePointer(), ref nnzC);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Each of A, B and C brings value, row and column arrays in that order, matching the native
    /// order. Counts for A and B are again the column-index lengths, and no count is passed for C.
    /// </summary>
    public void SetArguments(ContextHandle4 opA, ContextHandle4 opB, int m, int n, int k, BufferArg descrA, NativeArray<float> valA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, NativeArray<float> valB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, BufferArg descrC, NativeArray<float> valC, NativeArray<int> rowPtrC, NativeArray<int> colIndC)
    {
        this.lastStatus = NativeMethods2.Scsrgemm(this.NativeHandle, opA, opB, m, n, k, descrA.GetHandle(), (int)colIndA.GetLength(), valA.GetDevicePointer(), rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), (int)colIndB.GetLength(), valB.GetDevicePointer(), rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), descrC.GetHandle(), valC.GetDevicePointer(), rowPtrC.GetDevicePointer(), colIndC.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Row and column arrays are int for every element type; only valA, valB and valC change, and
    /// all three must share one type for an overload to match.
    /// </summary>
    public void SetArguments(ContextHandle4 opA, ContextHandle4 opB, int m, int n, int k, BufferArg descrA, NativeArray<double> valA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, NativeArray<double> valB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, BufferArg descrC, NativeArray<double> valC, NativeArray<int> rowPtrC, NativeArray<int> colIndC)
    {
        this.lastStatus = NativeMethods2.Dcsrgemm(this.NativeHandle, opA, opB, m, n, k, descrA.GetHandle(), (int)colIndA.GetLength(), valA.GetDevicePointer(), rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), (int)colIndB.GetLength(), valB.GetDevicePointer(), rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), descrC.GetHandle(), valC.GetDevicePointer(), rowPtrC.GetDevicePointer(), colIndC.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Because A's count is colIndA's length, an array of 20 slots sends 20 however many of them
    /// are filled; rowPtrA plays no part in that count.
    /// </summary>
    public void SetArguments(ContextHandle4 opA, ContextHandle4 opB, int m, int n, int k, BufferArg descrA, NativeArray<Vector2D> valA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, NativeArray<Vector2D> valB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, BufferArg descrC, NativeArray<Vector2D> valC, NativeArray<int> rowPtrC, NativeArray<int> colIndC)
    {
        this.lastStatus = NativeMethods2.Ccsrgemm(this.NativeHandle, opA, opB, m, n, k, descrA.GetHandle(), (int)colIndA.GetLength(), valA.GetDevicePointer(), rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), (int)colIndB.GetLength(), valB.GetDevicePointer(), rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), descrC.GetHandle(), valC.GetDevicePointer(), rowPtrC.GetDevicePointer(), colIndC.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Seventeen parameters in all; rowPtrC and colIndC go out as pointers, and nothing on the
    /// managed side reads them after the call.
    /// </summary>
    public void SetArguments(ContextHandle4 opA, ContextHandle4 opB, int m, int n, int k, BufferArg descrA, NativeArray<ComplexNumber> valA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, NativeArray<ComplexNumber> valB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, BufferArg descrC, NativeArray<ComplexNumber> valC, NativeArray<int> rowPtrC, NativeArray<int> colIndC)
    {
        this.lastStatus = NativeMethods2.Zcsrgemm(this.NativeHandle, opA, opB, m, n, k, descrA.GetHandle(), (int)colIndA.GetLength(), valA.GetDevicePointer(), rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), (int)colIndB.GetLength(), valB.GetDevicePointer(), rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), descrC.GetHandle(), valC.GetDevicePointer(), rowPtrC.GetDevicePointer(), colIndC.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// result starts at 0 because a ref argument must be definitely assigned; a failed call throws
    /// before returning, so that 0 never reaches a caller as a size. Unlike csrgemm, nnzA, nnzB and
    /// nnzD are passed explicitly rather than taken from array lengths.
    /// </summary>
    public NativeSize SetArguments(int m, int n, int k, float alpha, BufferArg descrA, int nnzA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, int nnzB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, float beta, BufferArg descrD, int nnzD, NativeArray<int> rowPtrD, NativeArray<int> colIndD, Layout layout)
    {
        NativeSize result = 0;
        // alpha and beta are this method's own parameter copies, so ref passes their addresses and
        // any native write stays local; the caller's variables do not change.
        this.lastStatus = NativeMethods2.Csrgemm2BufferSizeExt(this.NativeHandle, m, n, k, ref alpha, descrA.GetHandle(), nnzA, rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), nnzB, rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), ref beta, descrD.GetHandle(), nnzD, rowPtrD.GetDevicePointer(), colIndD.GetDevicePointer(), layout.GetHandle(), ref result);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
        // Reached only when lastStatus is zero; the value is whatever Csrgemm2BufferSizeExt wrote,
        // or 0 if it wrote nothing.
        return result;
    }

    /// <summary>
    /// A float alpha converts implicitly to double, so a call mixing a float alpha with a double
    /// beta lands here; float for both picks the float overload above.
    /// </summary>
    public NativeSize SetArguments(int m, int n, int k, double alpha, BufferArg descrA, int nnzA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, int nnzB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, double beta, BufferArg descrD, int nnzD, NativeArray<int> rowPtrD, NativeArray<int> colIndD, Layout layout)
    {
        NativeSize result = 0;
        this.lastStatus = NativeMethods2.Csrgemm2BufferSizeExt(this.NativeHandle, m, n, k, ref alpha, descrA.GetHandle(), nnzA, rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), nnzB, rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), ref beta, descrD.GetHandle(), nnzD, rowPtrD.GetDevicePointer(), colIndD.GetDevicePointer(), layout.GetHandle(), ref result);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
        return result;
    }

    /// <summary>
    /// alpha in fourth place and beta in thirteenth are the only parameters that differ from the
    /// float overload.
    /// </summary>
    public NativeSize SetArguments(int m, int n, int k, Vector2D alpha, BufferArg descrA, int nnzA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, int nnzB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, Vector2D beta, BufferArg descrD, int nnzD, NativeArray<int> rowPtrD, NativeArray<int> colIndD, Layout layout)
    {
        NativeSize result = 0;
        this.lastStatus = NativeMethods2.Csrgemm2BufferSizeExt(this.NativeHandle, m, n, k, ref alpha, descrA.GetHandle(), nnzA, rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), nnzB, rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), ref beta, descrD.GetHandle(), nnzD, rowPtrD.GetDevicePointer(), colIndD.GetDevicePointer(), layout.GetHandle(), ref result);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
        return result;
    }

    /// <summary>
    /// No value array appears in this group: A, B and D contribute descriptors, counts, row
    /// pointers and column indices only.
    /// </summary>
    public NativeSize SetArguments(int m, int n, int k, ComplexNumber alpha, BufferArg descrA, int nnzA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, int nnzB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, ComplexNumber beta, BufferArg descrD, int nnzD, NativeArray<int> rowPtrD, NativeArray<int> colIndD, Layout layout)
    {
        NativeSize result = 0;
        this.lastStatus = NativeMethods2.Csrgemm2BufferSizeExt(this.NativeHandle, m, n, k, ref alpha, descrA.GetHandle(), nnzA, rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), nnzB, rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), ref beta, descrD.GetHandle(), nnzD, rowPtrD.GetDevicePointer(), colIndD.GetDevicePointer(), layout.GetHandle(), ref result);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
        return result;
    }

    /// <summary>
    /// A NativeArray&lt;float&gt; alpha rather than a float selects this overload, which calls
    /// Scsrgemm2BufferSizeExt, an entry separate from the scalar forms.
    /// </summary>
    public NativeSize SetArguments(int m, int n, int k, NativeArray<float> alpha, BufferArg descrA, int nnzA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, int nnzB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, NativeArray<float> beta, BufferArg descrD, int nnzD, NativeArray<int> rowPtrD, NativeArray<int> colIndD, Layout layout)
    {
        // result is still a managed local passed by ref, so the array forms also return the size
        // as an ordinary NativeSize.
        NativeSize result = 0;
        // alpha.GetDevicePointer() and beta.GetDevicePointer() pass array storage where the scalar forms pass ref to a
        // local. Which one the native side receives depends only on the overload chosen.
        this.lastStatus = NativeMethods2.Scsrgemm2BufferSizeExt(this.NativeHandle, m, n, k, alpha.GetDevicePointer(), descrA.GetHandle(), nnzA, rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), nnzB, rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), beta.GetDevicePointer(), descrD.GetHandle(), nnzD, rowPtrD.GetDevicePointer(), colIndD.GetDevicePointer(), layout.GetHandle(), ref result);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
        return result;
    }

    /// <summary>
    /// alpha and beta must both be NativeArray&lt;double&gt;; a NativeArray&lt;float&gt; alpha with
    /// a NativeArray&lt;double&gt; beta matches no overload in this group.
    /// </summary>
    public NativeSize SetArguments(int m, int n, int k, NativeArray<double> alpha, BufferArg descrA, int nnzA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, int nnzB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, NativeArray<double> beta, BufferArg descrD, int nnzD, NativeArray<int> rowPtrD, NativeArray<int> colIndD, Layout layout)
    {
        NativeSize result = 0;
        // From this overload on, double uses Dcsrgemm2BufferSizeExt, Vector2D Ccsrgemm2BufferSizeExt and complex
        // Zcsrgemm2BufferSizeExt. The scalar-alpha forms above all use Csrgemm2BufferSizeExt.
        this.lastStatus = NativeMethods2.Dcsrgemm2BufferSizeExt(this.NativeHandle, m, n, k, alpha.GetDevicePointer(), descrA.GetHandle(), nnzA, rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), nnzB, rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), beta.GetDevicePointer(), descrD.GetHandle(), nnzD, rowPtrD.GetDevicePointer(), colIndD.GetDevicePointer(), layout.GetHandle(), ref result);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
        return result;
    }

    /// <summary>
    /// This method keeps no copy of the returned size; the caller holds it until the byte buffer
    /// for Csrgemm2 is allocated.
    /// </summary>
    public NativeSize SetArguments(int m, int n, int k, NativeArray<Vector2D> alpha, BufferArg descrA, int nnzA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, int nnzB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, NativeArray<Vector2D> beta, BufferArg descrD, int nnzD, NativeArray<int> rowPtrD, NativeArray<int> colIndD, Layout layout)
    {
        NativeSize result = 0;
        this.lastStatus = NativeMethods2.Ccsrgemm2BufferSizeExt(this.NativeHandle, m, n, k, alpha.GetDevicePointer(), descrA.GetHandle(), nnzA, rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), nnzB, rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), beta.GetDevicePointer(), descrD.GetHandle(), nnzD, rowPtrD.GetDevicePointer(), colIndD.GetDevicePointer(), layout.GetHandle(), ref result);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
        return result;
    }

    /// <summary>
    /// No Csrgemm2 overload takes array alpha and beta, so even after an array-form sizing call the
    /// compute step goes through one of the scalar overloads below.
    /// </summary>
    public NativeSize SetArguments(int m, int n, int k, NativeArray<ComplexNumber> alpha, BufferArg descrA, int nnzA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, int nnzB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, NativeArray<ComplexNumber> beta, BufferArg descrD, int nnzD, NativeArray<int> rowPtrD, NativeArray<int> colIndD, Layout layout)
    {
        NativeSize result = 0;
        this.lastStatus = NativeMethods2.Zcsrgemm2BufferSizeExt(this.NativeHandle, m, n, k, alpha.GetDevicePointer(), descrA.GetHandle(), nnzA, rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), nnzB, rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), beta.GetDevicePointer(), descrD.GetHandle(), nnzD, rowPtrD.GetDevicePointer(), colIndD.GetDevicePointer(), layout.GetHandle(), ref result);
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
        return result;
    }

    /// <summary>
    /// This performs the combined operation that the size-returning overloads prepare for. The
    /// buffer is a raw byte array passed straight through, and its length is never checked here. It
    /// has to be at least the size those overloads returned for the same m, n, k, descriptors,
    /// nonzero counts and layout. Layout is converted through GetHandle() before passing, the same way as
    /// in the sizing calls, so both calls see the same encoded value.
    /// </summary>
    public void SetArguments(int m, int n, int k, float alpha, BufferArg descrA, int nnzA, NativeArray<float> valA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, int nnzB, NativeArray<float> valB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, float beta, BufferArg descrD, int nnzD, NativeArray<float> valD, NativeArray<int> rowPtrD, NativeArray<int> colIndD, BufferArg descrC, NativeArray<float> valC, NativeArray<int> rowPtrC, NativeArray<int> colIndC, Layout layout, NativeArray<byte> buffer)
    {
        // alpha and beta go by reference, as in the sizing call. Descriptors use GetHandle(), and data
        // arrays including the work buffer use GetDevicePointer().
        this.lastStatus = NativeMethods2.Csrgemm2(this.NativeHandle, m, n, k, ref alpha, descrA.GetHandle(), nnzA, valA.GetDevicePointer(), rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), nnzB, valB.GetDevicePointer(), rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), ref beta, descrD.GetHandle(), nnzD, valD.GetDevicePointer(), rowPtrD.GetDevicePointer(), colIndD.GetDevicePointer(), descrC.GetHandle(), valC.GetDevicePointer(), rowPtrC.GetDevicePointer(), colIndC.GetDevicePointer(), layout.GetHandle(), buffer.GetDevicePointer());
        // On a nonzero status this method neither clears nor inspects the byte buffer or the C
        // arrays; they stay as the native routine left them.
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Four matrices take part: A, B and D each with descriptor, count, values, row pointers and
    /// column indices, and C with descriptor, values, row pointers and column indices but no count.
    /// </summary>
    public void SetArguments(int m, int n, int k, double alpha, BufferArg descrA, int nnzA, NativeArray<double> valA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, int nnzB, NativeArray<double> valB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, double beta, BufferArg descrD, int nnzD, NativeArray<double> valD, NativeArray<int> rowPtrD, NativeArray<int> colIndD, BufferArg descrC, NativeArray<double> valC, NativeArray<int> rowPtrC, NativeArray<int> colIndC, Layout layout, NativeArray<byte> buffer)
    {
        this.lastStatus = NativeMethods2.Csrgemm2(this.NativeHandle, m, n, k, ref alpha, descrA.GetHandle(), nnzA, valA.GetDevicePointer(), rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), nnzB, valB.GetDevicePointer(), rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), ref beta, descrD.GetHandle(), nnzD, valD.GetDevicePointer(), rowPtrD.GetDevicePointer(), colIndD.GetDevicePointer(), descrC.GetHandle(), valC.GetDevicePointer(), rowPtrC.GetDevicePointer(), colIndC.GetDevicePointer(), layout.GetHandle(), buffer.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// alpha, beta and all four value arrays must be Vector2D-typed; the int index arrays and the
    /// byte buffer are the same across element types.
    /// </summary>
    public void SetArguments(int m, int n, int k, Vector2D alpha, BufferArg descrA, int nnzA, NativeArray<Vector2D> valA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, int nnzB, NativeArray<Vector2D> valB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, Vector2D beta, BufferArg descrD, int nnzD, NativeArray<Vector2D> valD, NativeArray<int> rowPtrD, NativeArray<int> colIndD, BufferArg descrC, NativeArray<Vector2D> valC, NativeArray<int> rowPtrC, NativeArray<int> colIndC, Layout layout, NativeArray<byte> buffer)
    {
        this.lastStatus = NativeMethods2.Csrgemm2(this.NativeHandle, m, n, k, ref alpha, descrA.GetHandle(), nnzA, valA.GetDevicePointer(), rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), nnzB, valB.GetDevicePointer(), rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), ref beta, descrD.GetHandle(), nnzD, valD.GetDevicePointer(), rowPtrD.GetDevicePointer(), colIndD.GetDevicePointer(), descrC.GetHandle(), valC.GetDevicePointer(), rowPtrC.GetDevicePointer(), colIndC.GetDevicePointer(), layout.GetHandle(), buffer.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            throw new NativeException2(this.lastStatus);
        }
    }

    /// <summary>
    /// Twenty-six parameters, the longest list in the file; same-typed neighbours such as each
    /// rowPtr and colInd pair would compile if transposed at a call site.
    /// </summary>
    public void SetArguments(int m, int n, int k, ComplexNumber alpha, BufferArg descrA, int nnzA, NativeArray<ComplexNumber> valA, NativeArray<int> rowPtrA, NativeArray<int> colIndA, BufferArg descrB, int nnzB, NativeArray<ComplexNumber> valB, NativeArray<int> rowPtrB, NativeArray<int> colIndB, ComplexNumber beta, BufferArg descrD, int nnzD, NativeArray<ComplexNumber> valD, NativeArray<int> rowPtrD, NativeArray<int> colIndD, BufferArg descrC, NativeArray<ComplexNumber> valC, NativeArray<int> rowPtrC, NativeArray<int> colIndC, Layout layout, NativeArray<byte> buffer)
    {
        // The complex scalar form still calls Csrgemm2. The matching overload is chosen by the
        // ComplexNumber types of alpha, beta and the value arrays.
        this.lastStatus = NativeMethods2.Csrgemm2(this.NativeHandle, m, n, k, ref alpha, descrA.GetHandle(), nnzA, valA.GetDevicePointer(), rowPtrA.GetDevicePointer(), colIndA.GetDevicePointer(), descrB.GetHandle(), nnzB, valB.GetDevicePointer(), rowPtrB.GetDevicePointer(), colIndB.GetDevicePointer(), ref beta, descrD.GetHandle(), nnzD, valD.GetDevicePointer(), rowPtrD.GetDevicePointer(), colIndD.GetDevicePointer(), descrC.GetHandle(), valC.GetDevicePointer(), rowPtrC.GetDevicePointer(), colIndC.GetDevicePointer(), layout.GetHandle(), buffer.GetDevicePointer());
        if (this.lastStatus != 0)
        {
            // Success is signalled only by returning normally; no value is returned from the
            // compute overloads.
            throw new NativeException2(this.lastStatus);
        }
    }
}
