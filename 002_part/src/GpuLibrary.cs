/// <summary>
/// Wraps native GPU descriptors and status codes in managed types that throw on any failed call.
/// Three disposable wrappers (pooling, dropout, activation) each create a descriptor in their
/// constructor, keep its handle and the latest status, and forward Execute overloads to setter,
/// getter or output-size calls that take that handle. NativeStruct does the same for a plain uint
/// handle, and two StatusException/NativeException paths turn failure codes into exceptions. Two
/// enumerators walk indexed collections from index -1. HashVerifier lazily builds one shared
/// Verifier under a lock and compares caller signatures with values hashed through it.
/// </summary>
internal sealed class NativeContext : System.IDisposable {
    #region 字段和构造函数
    private NativeHandle5 handle;
    private ChannelOrder status;
    private bool disposed;
    public NativeContext() {
        handle = default(NativeHandle5);
        // The handle is filled through ref; any non-success status throws, so construction never
        // finishes with a descriptor the native side refused.
        status = NativeApi.CreatePoolingDescriptor(ref handle);
        if (status != ChannelOrder.Success) {
            throw new NativeException(status);
        }
    }
    #endregion
    #region 接口
    ~NativeContext() {
        Release(false);
    }
    /// <summary>
    /// 释放资源
    /// </summary>
    public void Dispose() {
        Release(true);
        System.GC.SuppressFinalize(obj: this);
    }
    /// <summary>
    /// Only the disposing path reaches the destroy call, and the disposed flag makes later Dispose
    /// calls return without destroying the same handle twice.
    /// </summary>
    protected void Release(bool disposing) {
        if (disposing && !disposed) {
            status = NativeApi.DestroyPoolingDescriptor(handle);
            disposed = true;
        }
    }
    public NativeHandle5 GetHandle() => handle;
    /// <summary>
    /// Sets the descriptor for the 2D case from eight scalars passed straight through in this
    /// order; the result is kept in status before the success check.
    /// </summary>
    public void Execute(PoolingMode mode, NanPropagation dataType, int first, int second, int third, int fourth, int fifth, int sixth) {
        status = NativeApi.SetPooling2dDescriptor(handle, mode, dataType, first, second, third, fourth, fifth, sixth);
        if (status != ChannelOrder.Success) {
            throw new NativeException(status);
        }
    }
    /// <summary>
    /// Same argument order as the 2D setter, but every value is read back by ref, so callers pass
    /// variables that the native call overwrites.
    /// </summary>
    public void Execute(ref PoolingMode mode, ref NanPropagation dataType, ref int first, ref int second, ref int third, ref int fourth, ref int fifth, ref int sixth) {
        status = NativeApi.GetPooling2dDescriptor(handle, ref mode, ref dataType, ref first, ref second, ref third, ref fourth, ref fifth, ref sixth);
        if (status != ChannelOrder.Success) {
            throw new NativeException(status);
        }
    }
    /// <summary>
    /// The N-dimensional form passes length together with three arrays instead of six scalars.
    /// </summary>
    public void Execute(PoolingMode mode, NanPropagation dataType, int length, int[] first, int[] second, int[] third) {
        status = NativeApi.SetPoolingNdDescriptor(handle, mode, dataType, length, first, second, third);
        if (status != ChannelOrder.Success) {
            throw new NativeException(status);
        }
    }
    /// <summary>
    /// requestedLength is passed through unchanged and the three arrays go to the native call as
    /// given; mode, dataType and length come back by ref.
    /// </summary>
    public void Execute(int requestedLength, ref PoolingMode mode, ref NanPropagation dataType, ref int length, int[] first, int[] second, int[] third) {
        status = NativeApi.GetPoolingNdDescriptor(handle, requestedLength, ref mode, ref dataType, ref length, first, second, third);
        if (status != ChannelOrder.Success) {
            throw new NativeException(status);
        }
    }
    /// <summary>
    /// Takes the handle of source together with this descriptor; length and dimensions go through
    /// as given, and the result is written into dimensions.
    /// </summary>
    public void Execute(NativeSource source, int length, int[] dimensions) {
        status = NativeApi.GetPoolingNdForwardOutputDim(handle, source.GetHandle(), length, dimensions);
        if (status != ChannelOrder.Success) {
            throw new NativeException(status);
        }
    }
    /// <summary>
    /// The 2D counterpart returns its four output values through ref parameters instead of an
    /// array.
    /// </summary>
    public void Execute(NativeSource source, ref int first, ref int second, ref int third, ref int fourth) {
        status = NativeApi.GetPooling2dForwardOutputDim(handle, source.GetHandle(), ref first, ref second, ref third, ref fourth);
        if (status != ChannelOrder.Success) {
            throw new NativeException(status);
        }
    }
    #endregion
}

/// <summary>
/// Value is the only field, so the struct is passed by value to each NativeConfigApi call; it has
/// no disposal.
/// </summary>
internal struct NativeStruct {
    public uint Value;
    public static NativeStruct Create() {
        NativeStruct result = default(NativeStruct);
        // The native Create fills result through ref, and the filled copy is returned only when
        // the status is Success.
        ApiStatus status = NativeConfigApi.Create(ref result);
        if (status != ApiStatus.Success) {
            throw new StatusException(status);
        }
        return result;
    }
    public void Configure(BufferHandle buffer) {
        ApiStatus status = NativeConfigApi.SetWorkArea(this, buffer);
        if (status != ApiStatus.Success) {
            throw new StatusException(status);
        }
    }
    /// <summary>
    /// The bool is sent as an int, 1 for true and 0 for false.
    /// </summary>
    public void Configure(bool enabled) {
        int flag = 0;
        if (enabled) {
            flag = 1;
        }
        ApiStatus status = NativeConfigApi.SetAutoAllocation(this, flag);
        if (status != ApiStatus.Success) {
            throw new StatusException(status);
        }
    }
    public void Configure(Handle target) {
        // The Handle and RuntimeStreamHandle overloads both call SetStream and differ only in the
        // parameter type.
        ApiStatus status = NativeConfigApi.SetStream(this, target);
        if (status != ApiStatus.Success) {
            throw new StatusException(status);
        }
    }
    public void Configure(RuntimeStreamHandle stream) {
        ApiStatus status = NativeConfigApi.SetStream(this, stream);
        if (status != ApiStatus.Success) {
            throw new StatusException(status);
        }
    }
}
internal sealed class PointerParameter : NativeBufferBase {
    public PointerParameter() {
        // The mode tag says how the pointer field is read, and here the pointer starts at zero.
        accessMode = BufferAccess.Pointer;
        pointer = default(nint);
    }
}

internal sealed partial class ItemEnumerator : System.Collections.Generic.IEnumerator<Chunk>, System.Collections.IEnumerator, System.IDisposable {
    private NativeSize index;
    private ChunkArray mxf;
    public ItemEnumerator(ChunkArray collection) {
        // Starting at -1 means the first MoveNext moves to index 0 before any element is read.
        index = (NativeSize)(-1);
        mxf = collection;
    }
    void System.IDisposable.Dispose() {
    }
    public void Reset() {
        index = (NativeSize)(-1);
    }
    public Chunk Current {
        get {
            return mxf[index];
        }
    }
    object System.Collections.IEnumerator.Current {
        get {
            return mxf[index];
        }
    }
    public bool MoveNext() {
        // Increment then bound check: with a count of 3, calls return true at indexes 0, 1 and 2,
        // then false at 3, and keep returning false.
        index += 1;
        if ((long)index >= (long)mxf.GetCount()) {
            return false;
        }
        return true;
    }
}
internal sealed class BoolParameter : NativeBufferBase {
    public BoolParameter(bool value) {
        accessMode = BufferAccess.Boolean;
        // The bool travels in the pointer field itself, as the value 1 or 0, with no memory
        // allocated.
        pointer = new System.IntPtr(value ? 1 : 0);
    }
}

internal sealed class NativeSessionHandle : System.IDisposable {
    #region 字段和构造函数
    private DeviceHandle4 handle;
    private ChannelOrder status;
    private bool disposed;
    private CommandHandle command;
    public NativeSessionHandle(SessionSource source) {
        // The command handle is read once here and reused by every Execute call, so it comes from
        // the source at construction time.
        command = source.GetHandle();
        handle = default(DeviceHandle4);
        // The command is stored before the descriptor is created, so a throwing source fails
        // construction before any native call.
        status = NativeApi.CreateDropoutDescriptor(ref handle);
        if (status != ChannelOrder.Success) {
            throw new NativeException(status);
        }
    }
    #endregion
    #region 接口
    ~NativeSessionHandle() {
        Release(false);
    }
    /// <summary>
    /// 释放资源
    /// </summary>
    public void Dispose() {
        Release(true);
        System.GC.SuppressFinalize(obj: this);
    }
    protected void Release(bool disposing) {
        if (disposing && !disposed) {
            status = NativeApi.DestroyDropoutDescriptor(handle);
            disposed = true;
        }
    }
    public DeviceHandle4 GetHandle() => handle;
    public void Execute(float value, NativeArray<byte> data, NativeSize size, ulong count) {
        // data is passed as its device pointer, with size and count alongside; value, size and
        // count go through unchanged.
        status = NativeApi.SetDropoutDescriptor(handle, command, value, data.GetDevicePointer(), size, count);
        if (status != ChannelOrder.Success) {
            throw new NativeException(status);
        }
    }
    #endregion
}
/// <summary>
/// GPU异常类
/// 执行任务过程中发生的异常统一封装为此类
/// </summary>
internal sealed class StatusException : System.Exception, System.Runtime.Serialization.ISerializable {
    /// <summary>
    /// Holds the code for the constructors that take one; the message-only constructors leave it at
    /// the enum default.
    /// </summary>
    private ApiStatus status;
    public StatusException() {
    }
    protected StatusException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
    }
    /// <summary>
    /// 直接根据错误码构建异常
    /// </summary>
    public StatusException(ApiStatus status) : base(DescribeStatus(status)) {
        // The base message has already been built from the code by DescribeStatus before this
        // field is set.
        this.status = status;
    }
    public StatusException(string message) : base(message) {
    }
    public StatusException(string message, System.Exception innerException) : base(message, innerException) {
    }
    public StatusException(ApiStatus status, string message, System.Exception innerException) : base(message, innerException) {
        this.status = status;
    }
    public override string ToString() {
        // Returns only the status name, so the message text and stack trace do not appear in this
        // string.
        return this.GetStatus().ToString();
    }
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
        base.GetObjectData(info, context);
        // The code is added after the base data under its own key, but the serialization
        // constructor does not read it back.
        info.AddValue(StringTable.hif(751361179), status);
    }

    /// <summary>
    /// 获取指定的异常字符串信息
    /// </summary>
    /// <param name="status">异常枚举值</param>
    /// <returns>指定的异常字符串信息</returns>
    private static string DescribeStatus(ApiStatus status) {
        // Any code not matched by a case keeps this empty description, and the name plus separator
        // are still returned.
        string description = string.Empty;
        switch (status) {
        case ApiStatus.Success:
            description = StringTable.hif(751361160);
            break;
        case ApiStatus.InvalidPlan:
            description = StringTable.hif(751361247);
            break;
        case ApiStatus.AllocFailed:
            description = StringTable.hif(751361313);
            break;
        case ApiStatus.InvalidType:
            description = StringTable.hif(751361398);
            break;
        case ApiStatus.InvalidValue:
            description = StringTable.hif(751361369);
            break;
        case ApiStatus.InternalError:
            description = StringTable.hif(751361450);
            break;
        case ApiStatus.ExecFailed:
            description = StringTable.hif(751361535);
            break;
        case ApiStatus.SetupFailed:
            description = StringTable.hif(751361486);
            break;
        case ApiStatus.InvalidSize:
            description = StringTable.hif(751346192);
            break;
        case ApiStatus.UnalignedData:
            description = StringTable.hif(751346286);
            break;
        case ApiStatus.IncompleteParameterList:
            description = StringTable.hif(751346327);
            break;
        case ApiStatus.InvalidDevice:
            description = StringTable.hif(751346422);
            break;
        case ApiStatus.ParseError:
            description = StringTable.hif(751346379);
            break;
        case ApiStatus.NoWorkspace:
            description = StringTable.hif(751346455);
            break;
        case ApiStatus.NotImplemented:
            description = StringTable.hif(751346550);
            break;
        case ApiStatus.LicenseError:
            description = StringTable.hif(751346543);
            break;
        case ApiStatus.NotSupported:
            description = StringTable.hif(751346522);
            break;
        }
        // The message is the enum name, then a fixed separator, then the looked-up description.
        return (status.ToString()) + StringTable.hif(751367124) + (description);
    }

    public ApiStatus GetStatus() {
        return status;
    }
    public void SetStatus(ApiStatus value) {
        status = value;
    }
}
internal sealed partial class ValueEnumerator : System.Collections.Generic.IEnumerator<ScalarValue>, System.Collections.IEnumerator, System.IDisposable {
    private NativeSize index;
    private apy mxq;
    public ValueEnumerator(apy collection) {
        // Same scheme as ItemEnumerator: index -1 until the first MoveNext, and the count is read
        // again on every call.
        index = (NativeSize)(-1);
        mxq = collection;
    }
    void System.IDisposable.Dispose() {
    }
    public void Reset() {
        index = (NativeSize)(-1);
    }
    public ScalarValue Current {
        get {
            return mxq[index];
        }
    }
    object System.Collections.IEnumerator.Current {
        get {
            return mxq[index];
        }
    }
    public bool MoveNext() {
        index += 1;
        // Compared as long, so a count of 0 makes the first call fail at index 0.
        if ((long)index >= (long)mxq.GetCount()) {
            return false;
        }
        return true;
    }
}

internal sealed class NativeValueHandle : System.IDisposable {
    #region 字段和构造函数
    private BufferHandle2 handle;
    private ChannelOrder status;
    private bool disposed;
    public NativeValueHandle() {
        handle = default(BufferHandle2);
        // Creation failure throws, like the other descriptor wrappers, before any Execute can run.
        status = NativeApi.CreateActivationDescriptor(ref handle);
        if (status != ChannelOrder.Success) {
            throw new NativeException(status);
        }
    }
    #endregion
    #region 接口
    ~NativeValueHandle() {
        Release(false);
    }
    /// <summary>
    /// 释放资源
    /// </summary>
    public void Dispose() {
        Release(true);
        System.GC.SuppressFinalize(obj: this);
    }
    protected void Release(bool disposing) {
        if (disposing && !disposed) {
            status = NativeApi.DestroyActivationDescriptor(handle);
            disposed = true;
        }
    }
    public BufferHandle2 GetHandle() => handle;
    public void Execute(ActivationMode mode, NanPropagation option, double coefficient) {
        // mode, option and coefficient are sent in one call; the getter below reads the same three
        // values back by ref.
        status = NativeApi.SetActivationDescriptor(handle, mode, option, coefficient);
        if (status != ChannelOrder.Success) {
            throw new NativeException(status);
        }
    }
    public void Execute(ref ActivationMode mode, ref NanPropagation option, ref double coefficient) {
        status = NativeApi.GetActivationDescriptor(handle, ref mode, ref option, ref coefficient);
        if (status != ChannelOrder.Success) {
            throw new NativeException(status);
        }
    }
    #endregion
}

/// <summary>
/// 帮助器类
/// </summary>
internal static class HashVerifier {
    /// <summary>
    /// 用于加密操作的证书
    /// </summary>
    private static Verifier verifier;
    /// <summary>
    /// 是否已初始化标识
    /// </summary>
    private static bool initialized;
    /// <summary>
    /// 算法公开指数E
    /// </summary>
    private static readonly SeedValue PublicExponent = SeedValue.ljo(65537ul);
    /// <summary>
    /// 算法公开模数N
    /// </summary>
    private static readonly byte[] Modulus = GetModulus();
    /// <summary>
    /// 证书初始化锁对象
    /// </summary>
    private static readonly object syncRoot = new object();
    /// <summary>
    /// 初始化加密证书
    /// </summary>
    private static void EnsureInitialized() {
        // 判断是否已初始化加密证书
        if (initialized) {
            // Fast path without the lock once the verifier has been built.
            return;
        }
        // 对证书初始化过程进行加锁
        object lockObject = syncRoot;
        // Monitor.Enter and Exit in try/finally release the lock even if building the key or
        // verifier throws.
        System.Threading.Monitor.Enter(lockObject);
        try {
            // 存在多线程问题，故需进行锁定后二次判断
            if (initialized) {
                // A second thread that waited for the lock sees the flag here and does not rebuild
                // the verifier.
                return;
            }
            // 初始化加密证书
            SeedValue modulus = new SeedValue(1, Modulus);
            // The modulus is made with a sign value of 1 and combined with the fixed exponent
            // 65537 into the key the verifier uses.
            KeyBlob key = new KeyBlob(false, modulus, PublicExponent);
            verifier = new Verifier(true, key, false);
            // The flag is set last, so the fast path only skips the lock once verifier has been
            // assigned.
            initialized = true;
        } finally {
            System.Threading.Monitor.Exit(lockObject);
        }
    }
    /// <summary>
    /// 获取算法的公开模数
    /// </summary>
    /// <returns>算法的公开模数</returns>
    private static byte[] GetModulus() => null;
    /// <summary>
    /// 验证指定对象的签名有效性
    /// </summary>
    /// <param name="value">指定的对象</param>
    /// <param name="signature">签名字符</param>
    /// <param name="salt">揉合因子</param>
    /// <param name="level">验证等级，0——不启用断言验证，1——验证失败抛出ArgumentNullException异常，2——验证失败抛出NullReferenceException异常</param>
    /// <returns>验证通过返回True，否则返回False</returns>
    public static bool Verify(object value, byte[] signature, ulong salt, int level) {
        // 合法性效验
        if (signature == null) {
            // A missing signature returns false before the value is checked, so level has no
            // effect in this case.
            return false;
        }
        // 判断是否为Null
        if (IsNullOrEmpty(value)) {
            // A null value, or any collection that contains a null at any depth, is handled by
            // level: 0 returns false, 1 and 2 throw different exception types, and any other level
            // throws out of range.
            switch (level) {
            case 0:
                return false;
            case 1:
                throw new System.ArgumentNullException(StringTable.hif(751364939));
            case 2:
                throw new System.NullReferenceException(StringTable.hif(751364939));
            default:
                throw new System.ArgumentOutOfRangeException(StringTable.hif(751365055));
            }
        }
        // 初始化加密证书
        EnsureInitialized();
        // 计算对象的验证值
        byte[] computed = Hasher.hyk(value, salt, verifier, null);
        // 比较序列是否一致
        return BytesEqual(signature, computed);
    }
    /// <summary>
    /// 检查两个字节序列是否一致
    /// </summary>
    /// <param name="first">字节序列A</param>
    /// <param name="second">字节序列B</param>
    /// <returns>如果两个字节序列的内容均一致，返回True，否则返回False</returns>
    private static bool BytesEqual(byte[] first, byte[] second) {
        // A length mismatch ends the check at once; with equal lengths the loop stops at the first
        // differing byte.
        if (first.Length != second.Length) {
            return false;
        }
        for (int i = 0; i < first.Length; i++) {
            if (first[i] != second[i]) {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// 对指定的对象数组进行签名操作
    /// </summary>
    /// <param name="values">指定的对象数组</param>
    /// <param name="key">签名的私钥</param>
    /// <param name="salt">揉合因子</param>
    /// <returns>指定对象数组的签名字符</returns>
    public static byte[] ComputeKeyedHash(object[] values, byte[] key, ulong salt) {
        // Both arguments are checked before any hashing, so a null array or key throws without
        // writing anything.
        if (values == null) {
            throw new System.ArgumentNullException(StringTable.hif(751365032));
        }
        if (key == null) {
            throw new System.ArgumentNullException(StringTable.hif(751365021));
        }
        byte[] bytes;
        byte[] data;
        using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
            // Each item's hash bytes are appended in array order, so reordering values changes the
            // combined buffer; an empty array gives an empty buffer.
            foreach (object item in values) {
                bytes = Hasher.hyk(item);
                stream.Write(bytes, 0, bytes.Length);
            }
            data = stream.ToArray();
        }
        // The salt is cast from ulong to long here, so salts above long.MaxValue become negative
        // values.
        PrefixedBuffer buffer = new PrefixedBuffer(data, (long)salt);
        return buffer.Unframe(key);
    }
    /// <summary>
    /// 判断指定的对象是否为Null
    /// </summary>
    /// <param name="value">指定的对象</param>
    /// <returns>如果指定的对象为Null，返回真，否则返回假</returns>
    internal static bool IsNullOrEmpty(object value) {
        // 判断是否为Null引用
        if (value == null) {
            // A null reference is the base case of the recursion.
            return true;
        }
        // 判断是否为字符串
        if (!(value is string)) {
            // 转换为可迭代的集合
            System.Collections.IEnumerable items = value as System.Collections.IEnumerable;
            if (items != null) {
                // Items are checked recursively: { 1, { 2, null } } returns true, while an empty
                // collection returns false.
                foreach (object item in items) {
                    if (IsNullOrEmpty(item)) {
                        return true;
                    }
                }
            }
        }
        return false;
    }
}
