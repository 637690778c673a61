/*
 * Wraps calls into the native kernel library and turns each returned status into an exception
 * through NativeException3.Check. The constructor creates a platform handle kept in memsrc.
 * Instance methods pass that handle to the asynchronous copies, record their status in the shared
 * code field and report with the session as context. Static helpers need no session and report
 * with a null context. Dispose destroys the platform handle once, so instance calls that hand
 * memsrc to native code belong before it.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class NativeSession : IDisposable
{
    /// <summary>
    /// Overwritten by every instance call, so it holds only the status of the most recent one.
    /// </summary>
    private ErrorInfo code; // 네이티브 함수에서 반환된 상태 값
    /// <summary>
    /// Filled by CreatePlatform in the constructor and passed to DestroyPlatform on release; the
    /// asynchronous copy overloads also hand it to native code.
    /// </summary>
    private PlatformHandle memsrc; // 플랫폼 핸들

    /// <summary>
    /// Guards against destroying the same platform handle twice when Dispose is called more than
    /// once.
    /// </summary>
    private bool disposed; // 리소스가 해제되었는지를 판별하는 변수

    // 기본 생성자
    public NativeSession()
    {
        // 플랫폼 핸들 초기화
        memsrc = default(PlatformHandle);

        // CreatePlatform writes the new handle through the ref argument; a failing status makes
        // Check throw, so construction fails instead of yielding an unusable session.
        this.code = SignalInterop.Kernels.Kernels2.CreatePlatform(ref this.memsrc);

        // 상태 값 예외 검출
        NativeException3.Check(this.code, this);
    }

    // IDisposable이 정의된 메서드를 호출하는 공용 메서드
    public void Dispose()
    {
        // Passing true is the only path that reaches DestroyPlatform, because ReleaseHandle
        // ignores false.
        this.ReleaseHandle(true);

        // 종료자 호출 해제
        GC.SuppressFinalize(this);
    }

    // 매개 변수가 true이고 아직 해제되지 않았을 때 리소스를 해제
    protected void ReleaseHandle(bool disposing)
    {
        // With disposing false, or after an earlier release, nothing is destroyed and code keeps
        // its previous value.
        if (disposing && !this.disposed)
        {
            this.code = SignalInterop.Kernels.Kernels2.DestroyPlatform(this.memsrc);

            // 리소스가 해제되면 true를 대입
            this.disposed = true;
        }
    }

    /// <summary>
    /// Like the other static helpers, this has no session state and passes null to Check as the
    /// context.
    /// </summary>
    public static void SendBytes(byte[] pCpu, int iSize)
    {
        ErrorInfo code = SignalInterop.Kernels.Transfers.Send(pCpu, iSize);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);
    }

    /// <summary>
    /// Same Send entry point as SendBytes, but this overload takes a ushort array alongside the
    /// byte array.
    /// </summary>
    public static void SendUShorts(byte[] pCpu, ushort[] pCuda)
    {
        ErrorInfo code = SignalInterop.Kernels.Transfers.Send(pCpu, pCuda);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);
    }

    /// <summary>
    /// Calls SendOrdered with the same byte and ushort argument shapes as SendUShorts.
    /// </summary>
    public static void SendUShortsOrdered(byte[] pGpu, ushort[] pCuda)
    {
        ErrorInfo code = SignalInterop.Kernels.Transfers.SendOrdered(pGpu, pCuda);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);
    }

    /// <summary>
    /// Width and pitch come from each operand's own accessors, so destination and source may use
    /// different row pitches.
    /// </summary>
    public static void ExecuteMultiply(OperandA dst, ArrayDescriptorB src, NativeArray<ushort> code, Dimensions2 stream)
    {
        ErrorInfo errCode = SignalInterop.Kernels.Transfers.Copy(dst.GetHandle(), dst.GetPitch(), src.GetHandle(), src.GetPitch(), code.GetPointer(), stream);

        // 상태 값 예외 검출
        NativeException3.Check(errCode, null);
    }

    /// <summary>
    /// Argument roles are swapped relative to ExecuteMultiply: the ArrayDescriptorB is now the
    /// destination and OperandA the source.
    /// </summary>
    public static void ExecuteMultiplyReversed(ArrayDescriptorB dst, OperandA src, NativeArray<ushort> code, Dimensions2 stream)
    {
        ErrorInfo errCode = SignalInterop.Kernels.Transfers.CopyReversed(dst.GetHandle(), dst.GetPitch(), src.GetHandle(), src.GetPitch(), code.GetPointer(), stream);

        // 상태 값 예외 검출
        NativeException3.Check(errCode, null);
    }

    /// <summary>
    /// The byte buffer overload uses CopyAsync; the ushort overload further down uses
    /// CopyAsyncWide. Both run on this session's platform handle.
    /// </summary>
    public void ExecuteMultiplyInto(OperandA dst, ArrayDescriptorB src, Dimensions2 stream, NativeArray<byte> code)
    {
        this.code = SignalInterop.Kernels.Kernels2.CopyAsync(dst.GetHandle(), dst.GetPitch(), src.GetHandle(), src.GetPitch(), code.GetPointer(), stream, this.memsrc);

        // 상태 값 예외 검출
        NativeException3.Check(this.code, this);
    }

    public void ExecuteMultiplyIntoReversed(ArrayDescriptorB dst, OperandA src, Dimensions2 stream, NativeArray<byte> code)
    {
        this.code = SignalInterop.Kernels.Kernels2.CopyAsyncReversed(dst.GetHandle(), dst.GetPitch(), src.GetHandle(), src.GetPitch(), code.GetPointer(), stream, this.memsrc);

        // 상태 값 예외 검출
        NativeException3.Check(this.code, null);
    }

    /// <summary>
    /// Passes bytes.Length as the length, so a null array throws before any native call is made.
    /// </summary>
    public static void ExecuteConvolution(byte[] bytes, int offsetX, int offsetY, int imgWidth, int imgHeight, int pitch, short[] snrCorrection, int bytesPerPixel, StreamHandle src, StreamHandle dst, Dimensions2 stream)
    {
        ErrorInfo code = SignalInterop.Kernels.Kernels2.Convolve(bytes, bytes.Length, offsetX, offsetY, imgWidth, imgHeight, pitch, snrCorrection, bytesPerPixel, src, dst, stream);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);
    }

    /// <summary>
    /// The three correction tables are pinned so the garbage collector cannot move them while
    /// native code reads their raw addresses.
    /// </summary>
    public static void ExecuteConvolutionPinned(byte[] bytes, int offsetX, int offsetY, int imgWidth, int imgHeight, int pitch, short[] snrCorrection, short[] ffcCorrection, short[] fccCorrection, int[] bytesPerPixel, StreamHandle[] src, StreamHandle[] dst, Dimensions2[] stream)
    {
        // 배열 고정을 위한 핸들
        GCHandle[] hObject = new GCHandle[3];

        // 고정된 배열의 주소를 가지기 위한 변수
        IntPtr[] pSnr;

        ErrorInfo code;

        try
        {
            hObject[0] = GCHandle.Alloc(snrCorrection, GCHandleType.Pinned);

            hObject[1] = GCHandle.Alloc(ffcCorrection, GCHandleType.Pinned);

            hObject[2] = GCHandle.Alloc(fccCorrection, GCHandleType.Pinned);

            // 고정된 배열의 주소를 배열에 복사
            pSnr = new IntPtr[3] { hObject[0].AddrOfPinnedObject(), hObject[1].AddrOfPinnedObject(), hObject[2].AddrOfPinnedObject() };

            // Addresses arrive in the fixed order snr, ffc, fcc, which is the order of hObject and
            // pSnr.
            code = SignalInterop.Kernels.Kernels2.Convolve(bytes, bytes.Length, offsetX, offsetY, imgWidth, imgHeight, pitch, pSnr, bytesPerPixel, src, dst, stream);
        }
        finally
        {
            // 고정된 배열 해제
            hObject[0].Free();
            // Freeing inside finally releases every pin even when Convolve throws.
            hObject[1].Free();
            hObject[2].Free();
        }

        // 상태 값 예외 검출
        NativeException3.Check(code, null);
    }

    /// <summary>
    /// GetCount writes its result through the ref argument; nbrDevices starts at 0 and is returned
    /// only if Check does not throw.
    /// </summary>
    public static int GetCount(Dimensions2 stream, int id)
    {
        int nbrDevices = 0;

        ErrorInfo code = SignalInterop.Kernels.Kernels2.GetCount(stream, id, ref nbrDevices);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);

        return nbrDevices;
    }

    /// <summary>
    /// mean is passed by ref, so the native batch run can write a value back to the caller.
    /// </summary>
    public static void ExecuteBatch(ArrayDescriptorB img, int width, int height, int bytePerPixel, int offsetX, int offsetY, NativeArray<byte> tgt, ref int mean, ContextHandle2 src, ContextHandle2 dst, Dimensions2 stream, NativeArray<byte> ret)
    {
        ErrorInfo code = SignalInterop.Kernels.Kernels2.RunBatch(img.GetHandle(), img.GetPitch(), width, height, bytePerPixel, offsetX, offsetY, tgt.GetPointer(), ref mean, src, dst, stream, ret.GetPointer());

        // 상태 값 예외 검출
        NativeException3.Check(code, null);
    }

    /// <summary>
    /// Reads exactly img[0] to img[2], so img must hold at least three descriptors; any extra
    /// elements are ignored.
    /// </summary>
    public static void ExecuteBatchArray(ArrayDescriptorB[] img, int width, int height, int bytePerPixel, int offsetX, int offsetY, NativeArray<byte> tgt, ref int mean, ContextHandle2[] src, ContextHandle2[] dst, Dimensions2[] stream, NativeArray<byte> ret)
    {
        // Handles and pitches are collected into parallel arrays, keeping index i of each aligned
        // with img[i].
        BufferHandle[] pAddr = new BufferHandle[3] { img[0].GetHandle(), img[1].GetHandle(), img[2].GetHandle() };
        int[] pitches = new int[3] { img[0].GetPitch(), img[1].GetPitch(), img[2].GetPitch() };

        ErrorInfo code = SignalInterop.Kernels.Kernels2.RunBatch(pAddr, pitches, width, height, bytePerPixel, offsetX, offsetY, tgt.GetPointer(), ref mean, src, dst, stream, ret.GetPointer());

        // 상태 값 예외 검출
        NativeException3.Check(code, null);
    }

    // GPU 장치 수량을 반환하는 정적 메서드
    public static int GetDeviceCount()
    {
        // Starts at 0 and is filled through the ref argument by GetDeviceCount.
        int id = 0;

        ErrorInfo code = SignalInterop.Kernels.Kernels2.GetDeviceCount(ref id);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);

        return id;
    }

    public static void StoreScalar(byte[] value, ComputeMode size, StreamHandle memsrc)
    {
        // Overload resolution on the StreamHandle argument selects the Store form used here.
        ErrorInfo code = SignalInterop.Kernels.Kernels2.Store(value, size, memsrc);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);
    }

    /// <summary>
    /// Returns the StreamHandle produced by Fetch; ReleaseScalar takes a handle of this type back.
    /// </summary>
    public static StreamHandle FetchScalar(byte[] value, ComputeMode size)
    {
        StreamHandle memsrc = default(StreamHandle);

        ErrorInfo code = SignalInterop.Kernels.Kernels2.Fetch(value, size, ref memsrc);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);

        return memsrc;
    }

    public static void ReleaseScalar(StreamHandle memsrc)
    {
        ErrorInfo code = SignalInterop.Kernels.Kernels2.Release(memsrc);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);
    }

    /// <summary>
    /// Returns the count reported by QueryPending, or throws before returning if the status is a
    /// failure.
    /// </summary>
    public static int QueryPending()
    {
        int iSize = 0;

        ErrorInfo code = SignalInterop.Kernels.Kernels2.QueryPending(ref iSize);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);

        return iSize;
    }

    /// <summary>
    /// Same as StoreScalar but selects the ContextHandle2 overload of Store.
    /// </summary>
    public static void StoreComplex(byte[] value, ComputeMode size, ContextHandle2 memsrc)
    {
        ErrorInfo code = SignalInterop.Kernels.Kernels2.Store(value, size, memsrc);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);
    }

    /// <summary>
    /// ContextHandle2 counterpart of FetchScalar; ReleaseComplex takes a handle of this type back.
    /// </summary>
    public static ContextHandle2 FetchComplex(byte[] value, ComputeMode size)
    {
        ContextHandle2 memsrc = default(ContextHandle2);

        ErrorInfo code = SignalInterop.Kernels.Kernels2.Fetch(value, size, ref memsrc);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);

        return memsrc;
    }

    public static void ReleaseComplex(ContextHandle2 memsrc)
    {
        ErrorInfo code = SignalInterop.Kernels.Kernels2.Release(memsrc);

        // 상태 값 예외 검출
        NativeException3.Check(code, null);
    }

    /// <summary>
    /// The ushort buffer selects CopyAsyncWide; otherwise this matches the byte overload.
    /// </summary>
    public void ExecuteMultiplyInto(OperandA dst, ArrayDescriptorB src, Dimensions2 stream, NativeArray<ushort> code)
    {
        this.code = SignalInterop.Kernels.Kernels2.CopyAsyncWide(dst.GetHandle(), dst.GetPitch(), src.GetHandle(), src.GetPitch(), code.GetPointer(), stream, this.memsrc);

        // 상태 값 예외 검출
        NativeException3.Check(this.code, this);
    }

    /// <summary>
    /// Reversed wide copy: the ArrayDescriptorB is the destination and OperandA the source.
    /// </summary>
    public void ExecuteMultiplyIntoReversed(ArrayDescriptorB dst, OperandA src, Dimensions2 stream, NativeArray<ushort> code)
    {
        this.code = SignalInterop.Kernels.Kernels2.CopyAsyncWideReversed(dst.GetHandle(), dst.GetPitch(), src.GetHandle(), src.GetPitch(), code.GetPointer(), stream, this.memsrc);

        // 상태 값 예외 검출
        NativeException3.Check(this.code, this);
    }

    /// <summary>
    /// The record starts as its default value and is filled by CreateDescriptor through ref.
    /// </summary>
    public CallbackRecord CreateDescriptor()
    {
        CallbackRecord code = default(CallbackRecord);

        this.code = SignalInterop.Kernels.Kernels2.CreateDescriptor(ref code);

        // 상태 값 예외 검출
        NativeException3.Check(this.code, this);

        return code;
    }

    /// <summary>
    /// memsrc is passed to native code by ref, but from this method's own parameter; only pDevData
    /// is returned.
    /// </summary>
    public NativeSize CreateHandle(CallbackRecord memsrc)
    {
        NativeSize pDevData = default(NativeSize);

        this.code = SignalInterop.Kernels.Kernels2.CreateHandle(ref memsrc, ref pDevData);

        // 상태 값 예외 검출
        NativeException3.Check(this.code, this);

        return pDevData;
    }

    /// <summary>
    /// Both arguments are passed through by ref, so native changes reach the caller's variables.
    /// </summary>
    public void Configure(ref CallbackRecord memsrc, ref TripleHandleSet devData)
    {
        this.code = SignalInterop.Kernels.Kernels2.Configure(ref memsrc, ref devData);

        // 상태 값 예외 검출
        NativeException3.Check(this.code, this);
    }

    /// <summary>
    /// Like Configure, the record is passed by ref and may be updated in place.
    /// </summary>
    public void Prepare(ref CallbackRecord memsrc)
    {
        this.code = SignalInterop.Kernels.Kernels2.Prepare(ref memsrc);

        // 상태 값 예외 검출
        NativeException3.Check(this.code, this);
    }

    /// <summary>
    /// Returns the native result directly; no status is recorded in code or checked.
    /// </summary>
    public NativeSize GetDefaultHandle()
    {
        return SignalInterop.Kernels.Kernels2.GetDefaultHandle();
    }

    /// <summary>
    /// Also returns directly without a status check, unlike the surrounding instance methods.
    /// </summary>
    public NativeSize CreateHandleFor(Dimensions2 src)
    {
        return SignalInterop.Kernels.Kernels2.CreateHandleFor(src);
    }

    /// <summary>
    /// Uses neither a buffer nor the platform handle, only the two descriptors' handles and
    /// pitches, yet its status still goes into the shared code field.
    /// </summary>
    public void ExecutePair(ArrayDescriptorB dst, ArrayDescriptorB src, Dimensions2 stream)
    {
        this.code = SignalInterop.Kernels.Kernels2.CopyPair(dst.GetHandle(), dst.GetPitch(), src.GetHandle(), src.GetPitch(), stream);

        // 상태 값 예외 검출
        NativeException3.Check(this.code, this);
    }
}
