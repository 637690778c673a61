using System.Runtime.InteropServices;

// GPU 라이브러리 기능들을 정의하는 내부 봉인 클래스
internal sealed class DenseMatrix : MatrixBase
{
    /// <summary>
    /// Allocates a new device matrix of width by height two-component elements whose pitch is set
    /// by the allocator through leadingDimension.
    /// </summary>
    public DenseMatrix(int width, int height)
    {
        // 크기를 정의하기 위한 변수 설정
        this.dimensions.Width = width;
        this.dimensions.Height = height;
        // Strides match the logical size, so every operation spans the whole width by height area.
        this.strides.Width = width;
        this.strides.Height = height;
        this.componentCount = 2;

        // Marks this matrix as allocated here rather than wrapping a buffer from outside.
        this.isComplex = true;

        // 요소 메모리 크기 정의
        this.elementBytes = Marshal.SizeOf(typeof(IntPair));

        // 메모리 리소스를 할당합니다.
        this.nativeMatrix = SignalInterop.Kernels.Builder.Allocate(width, height, ref this.leadingDimension);

        // 메모리 리소스 할당 유효 여부 확인
        if (this.nativeMatrix.Handle == (NativeSize)0)
        {
            throw new NativeException3(StringTable.Get(751342243), null);
        }

        this.matrix = this.nativeMatrix;
    }

    /// <summary>
    /// Wraps device memory that already exists without allocating; the caller gives the pitch, and
    /// isBuffer is kept as given.
    /// </summary>
    public DenseMatrix(BufferHandle deviceData, int width, int height, int pitch, bool isBuffer)
    {
        // 메모리 리소스 주소를 대입
        this.nativeMatrix = deviceData;

        this.matrix = this.nativeMatrix;

        // 크기를 정의하기 위한 변수 설정
        this.dimensions.Width = width;
        this.dimensions.Height = height;
        this.strides.Width = width;
        this.strides.Height = height;
        // The given pitch is used as the row stride, so it must match the real layout of
        // deviceData.
        this.leadingDimension = pitch;

        this.componentCount = 2;

        this.isComplex = isBuffer;

        // 요소 메모리 크기 정의
        this.elementBytes = Marshal.SizeOf(typeof(IntPair));
    }

    public DenseMatrix(BufferHandle deviceData, int width, int height, int pitch) : this(deviceData, width, height, pitch, false)
    {
    }

    /// <summary>
    /// Shares the source's memory handle and does not copy it, so both objects point at the same
    /// device data.
    /// </summary>
    public DenseMatrix(MatrixBase src) : this(src.GetHandle(), src.GetWidth(), src.GetHeight(), src.GetPitch(), false)
    {
    }

    public DenseMatrix(Dimensions2 src) : this(src.Width, src.Height)
    {
    }

    public DenseMatrix(BufferHandle source, Dimensions2 src, int pitch, bool isBuffer) : this(source, src.Width, src.Height, pitch, isBuffer)
    {
    }

    public DenseMatrix(BufferHandle source, Dimensions2 src, int pitch) : this(source, src.Width, src.Height, pitch)
    {
    }

    // 파괴자로 리소스 해제
    ~DenseMatrix()
    {
        // 명시적으로 Dispose가 호출되지 않았을 시 파괴자에 의해 리소스 해제
        this.Dispose(false);
    }

    public void Assign(DenseMatrix src)
    {
        // Copies src into this matrix over this matrix's strides, so src must be at least as large
        // as this matrix.
        this.lastStatus = SignalInterop.Kernels.Elementwise.Copy(this.matrix, this.leadingDimension, src.GetMatrix(), src.GetPitch(), this.strides);

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);
    }

    public void Fill(IntPair[] src)
    {
        this.lastStatus = SignalInterop.Kernels.Decomposition.Fill(src, this.matrix, this.leadingDimension, this.strides);

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);
    }

    public void Multiply(DenseMatrix src, NativeArray<double> anglec)
    {
        // 작업 버퍼
        NativeArray<byte> deviceValue = new NativeArray<byte>((NativeSize)this.GetMultiplyBufferSize());

        // The buffer is a using-free local: if the native call throws instead of returning a
        // status, the buffer is left for its own cleanup.
        this.lastStatus = SignalInterop.Kernels.Multiplication.Multiply(this.matrix, this.leadingDimension, src.GetMatrix(), src.GetPitch(), this.strides, anglec.GetPointer(), deviceValue.GetPointer());
        deviceValue.Dispose();

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);
    }

    /// <summary>
    /// Lets the caller reuse one scratch buffer over many calls; a larger buffer is fine, a smaller
    /// one throws before the kernel runs.
    /// </summary>
    public void MultiplyWithBuffer(DenseMatrix src, NativeArray<double> anglec, NativeArray<byte> deviceValue)
    {
        // 버퍼 크기가 부족할 경우 예외 처리
        if (this.GetMultiplyBufferSize() > deviceValue.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }

        this.lastStatus = SignalInterop.Kernels.Multiplication.Multiply(this.matrix, this.leadingDimension, src.GetMatrix(), src.GetPitch(), this.strides, anglec.GetPointer(), deviceValue.GetPointer());

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);
    }

    // 필요한 버퍼 크기를 반환하는 메소드
    public int GetMultiplyBufferSize()
    {
        int typeSize = 0;

        // The size depends only on the strides, so a buffer sized for one matrix also fits any
        // matrix with the same dimensions.
        this.lastStatus = SignalInterop.Kernels.Multiplication.GetBufferSize(this.strides, ref typeSize);

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);

        return typeSize;
    }

    public void Accumulate(DenseMatrix src, NativeArray<double> anglec)
    {
        // 작업 버퍼
        NativeArray<byte> deviceValue = new NativeArray<byte>((NativeSize)this.GetAccumulateBufferSize());

        this.lastStatus = SignalInterop.Kernels.Accumulation.Accumulate(this.matrix, this.leadingDimension, src.GetMatrix(), src.GetPitch(), this.strides, anglec.GetPointer(), deviceValue.GetPointer());
        deviceValue.Dispose();

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);
    }

    public void AccumulateWithBuffer(DenseMatrix src, NativeArray<double> anglec, NativeArray<byte> deviceValue)
    {
        // 버퍼 크기가 부족할 경우 예외 처리
        if (this.GetAccumulateBufferSize() > deviceValue.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }

        this.lastStatus = SignalInterop.Kernels.Accumulation.Accumulate(this.matrix, this.leadingDimension, src.GetMatrix(), src.GetPitch(), this.strides, anglec.GetPointer(), deviceValue.GetPointer());

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);
    }

    // 필요한 버퍼 크기를 반환하는 메소드
    public int GetAccumulateBufferSize()
    {
        int width = 0;

        this.lastStatus = SignalInterop.Kernels.Accumulation.GetBufferSize(this.strides, ref width);

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);

        return width;
    }

    public void Scale(DenseMatrix src, NativeArray<double> anglec)
    {
        // 작업 버퍼
        NativeArray<byte> deviceValue = new NativeArray<byte>((NativeSize)this.GetScaleBufferSize());

        this.lastStatus = SignalInterop.Kernels.Scaling.Scale(this.matrix, this.leadingDimension, src.GetMatrix(), src.GetPitch(), this.strides, anglec.GetPointer(), deviceValue.GetPointer());
        deviceValue.Dispose();

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);
    }

    public void ScaleWithBuffer(DenseMatrix src, NativeArray<double> anglec, NativeArray<byte> deviceValue)
    {
        // 버퍼 크기가 부족할 경우 예외 처리
        if (this.GetScaleBufferSize() > deviceValue.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }

        this.lastStatus = SignalInterop.Kernels.Scaling.Scale(this.matrix, this.leadingDimension, src.GetMatrix(), src.GetPitch(), this.strides, anglec.GetPointer(), deviceValue.GetPointer());

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);
    }

    // 필요한 버퍼 크기를 반환하는 메소드
    public int GetScaleBufferSize()
    {
        int width = 0;

        this.lastStatus = SignalInterop.Kernels.Scaling.GetBufferSize(this.strides, ref width);

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);

        return width;
    }

    public void Factor(DenseMatrix src, NativeArray<double> anglec)
    {
        // 작업 버퍼
        NativeArray<byte> deviceValue = new NativeArray<byte>((NativeSize)this.GetFactorBufferSize());

        this.lastStatus = SignalInterop.Kernels.Factorization.Factor(this.matrix, this.leadingDimension, src.GetMatrix(), src.GetPitch(), this.strides, anglec.GetPointer(), deviceValue.GetPointer());
        deviceValue.Dispose();

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);
    }

    public void FactorWithBuffer(DenseMatrix src, NativeArray<double> anglec, NativeArray<byte> deviceValue)
    {
        // 버퍼 크기가 부족할 경우 예외 처리
        if (this.GetFactorBufferSize() > deviceValue.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }

        this.lastStatus = SignalInterop.Kernels.Factorization.Factor(this.matrix, this.leadingDimension, src.GetMatrix(), src.GetPitch(), this.strides, anglec.GetPointer(), deviceValue.GetPointer());

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);
    }

    // 필요한 버퍼 크기를 반환하는 메소드
    public int GetFactorBufferSize()
    {
        int width = 0;

        this.lastStatus = SignalInterop.Kernels.Factorization.GetBufferSize(this.strides, ref width);

        // 상태 값 예외 검출
        NativeException3.Check(this.lastStatus, this);

        return width;
    }
}
