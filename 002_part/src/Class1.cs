/*
 * Provides value types for arithmetic and wrappers for native device memory calls. SByteVector3
 * and DoubleScalar keep their arithmetic in static Add, Subtract, Multiply and Divide methods, and
 * their operators forward to those methods. NativeSize stores a pointer-sized unsigned value and
 * does its arithmetic and comparisons on ulong copies of its operands; BufferHandle wraps a
 * NativeSize to read and write pointer attributes. MemoryBuffer either creates a 3D array from a
 * descriptor or wraps an existing handle and reads its descriptor, then builds a BasicRecord for
 * each copy and hands it to Memcpy3D. Every driver call except the destroy in Release is checked,
 * and a nonzero result code becomes a CudaException carrying that code, while PointerValue
 * converts other TypedValue kinds to a pointer-sized integer by switching on the source's kind
 * number.
 */
using System;

// 有符号8位整数三维向量结构体。
internal struct SByteVector3 : IArithmetic
{
    // X 分量。
    public sbyte X;

    // Y 分量。
    public sbyte Y;

    // Z 分量。
    public sbyte Z;

    // 构造方法，分别指定三个分量。
    public SByteVector3(sbyte x, sbyte y, sbyte z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    // 构造方法，三个分量取相同的值。
    public SByteVector3(sbyte value)
    {
        X = value;
        Y = value;
        Z = value;
    }

    // 两个向量逐分量相加。
    public static SByteVector3 Add(SByteVector3 left, SByteVector3 right)
    {
        // The sum is computed as int and then cast back to sbyte, so in an unchecked context it
        // keeps only the low 8 bits: 100 + 100 = 200 comes back as -56 rather than failing.
        return new SByteVector3((sbyte)(left.X + right.X), (sbyte)(left.Y + right.Y), (sbyte)(left.Z + right.Z));
    }

    // 向量的每个分量加上一个标量。
    public static SByteVector3 Add(SByteVector3 left, sbyte right)
    {
        // The same scalar is added to all three components, with the same wrap-around as the
        // vector overload.
        return new SByteVector3((sbyte)(left.X + right), (sbyte)(left.Y + right), (sbyte)(left.Z + right));
    }

    // 标量加上向量的每个分量。
    public static SByteVector3 Add(sbyte left, SByteVector3 right)
    {
        // Addition commutes, so this gives the same vector as Add(right, left); the overload
        // exists so the scalar can be written on either side of the operator.
        return new SByteVector3((sbyte)(left + right.X), (sbyte)(left + right.Y), (sbyte)(left + right.Z));
    }

    // 两个向量逐分量相减。
    public static SByteVector3 Subtract(SByteVector3 left, SByteVector3 right)
    {
        // Each difference is computed as int and narrowed, so -100 - 100 = -200 comes back as 56.
        return new SByteVector3((sbyte)(left.X - right.X), (sbyte)(left.Y - right.Y), (sbyte)(left.Z - right.Z));
    }

    // 向量的每个分量减去一个标量。
    public static SByteVector3 Subtract(SByteVector3 left, sbyte right)
    {
        // Subtracts the scalar from each component; for example, (5, 0, -3) - 2 gives (3, -2, -5).
        return new SByteVector3((sbyte)(left.X - right), (sbyte)(left.Y - right), (sbyte)(left.Z - right));
    }

    // 标量减去向量的每个分量。
    public static SByteVector3 Subtract(sbyte left, SByteVector3 right)
    {
        // The order is reversed compared with the overload above: the scalar is the minuend, so 2
        // - (5, 0, -3) gives (-3, 2, 5).
        return new SByteVector3((sbyte)(left - right.X), (sbyte)(left - right.Y), (sbyte)(left - right.Z));
    }

    // 两个向量逐分量相乘。
    public static SByteVector3 Multiply(SByteVector3 left, SByteVector3 right)
    {
        // Products are formed in int before narrowing, so 16 * 8 = 128 does not fit in sbyte and
        // becomes -128.
        return new SByteVector3((sbyte)(left.X * right.X), (sbyte)(left.Y * right.Y), (sbyte)(left.Z * right.Z));
    }

    // 向量的每个分量乘以一个标量。
    public static SByteVector3 Multiply(SByteVector3 left, sbyte right)
    {
        // Each component is multiplied by the same scalar, with wrap-around: (64, 1, -1) * 2 gives
        // (-128, 2, -2).
        return new SByteVector3((sbyte)(left.X * right), (sbyte)(left.Y * right), (sbyte)(left.Z * right));
    }

    // 标量乘以向量的每个分量。
    public static SByteVector3 Multiply(sbyte left, SByteVector3 right)
    {
        // Same results as Multiply(right, left), since multiplication commutes.
        return new SByteVector3((sbyte)(left * right.X), (sbyte)(left * right.Y), (sbyte)(left * right.Z));
    }

    // 两个向量逐分量相除。
    public static SByteVector3 Divide(SByteVector3 left, SByteVector3 right)
    {
        // Integer division truncates toward zero, and any zero component in the divisor throws
        // DivideByZeroException. -128 / -1 is computed as int 128 and then narrows back to -128.
        return new SByteVector3((sbyte)(left.X / right.X), (sbyte)(left.Y / right.Y), (sbyte)(left.Z / right.Z));
    }

    // 向量的每个分量除以一个标量。
    public static SByteVector3 Divide(SByteVector3 left, sbyte right)
    {
        // One divisor is used for all three components, so a zero scalar throws on the first
        // division; (7, -7, 1) / 2 gives (3, -3, 0).
        return new SByteVector3((sbyte)(left.X / right), (sbyte)(left.Y / right), (sbyte)(left.Z / right));
    }

    // 标量除以向量的每个分量。
    public static SByteVector3 Divide(sbyte left, SByteVector3 right)
    {
        // The scalar is the dividend here: 7 / (2, -3, 4) gives (3, -2, 1), and a zero component
        // of the vector throws DivideByZeroException.
        return new SByteVector3((sbyte)(left / right.X), (sbyte)(left / right.Y), (sbyte)(left / right.Z));
    }

    // 加法运算符。
    public static SByteVector3 operator +(SByteVector3 left, SByteVector3 right) => Add(left, right);

    // 加法运算符。
    public static SByteVector3 operator +(SByteVector3 left, sbyte right) => Add(left, right);

    // 加法运算符。
    public static SByteVector3 operator +(sbyte left, SByteVector3 right) => Add(left, right);

    // 减法运算符。
    public static SByteVector3 operator -(SByteVector3 left, SByteVector3 right) => Subtract(left, right);

    // 减法运算符。
    public static SByteVector3 operator -(SByteVector3 left, sbyte right) => Subtract(left, right);

    // 减法运算符。
    public static SByteVector3 operator -(sbyte left, SByteVector3 right) => Subtract(left, right);

    // 乘法运算符。
    public static SByteVector3 operator *(SByteVector3 left, SByteVector3 right) => Multiply(left, right);

    // 乘法运算符。
    public static SByteVector3 operator *(SByteVector3 left, sbyte right) => Multiply(left, right);

    // 乘法运算符。
    public static SByteVector3 operator *(sbyte left, SByteVector3 right) => Multiply(left, right);

    // 除法运算符。
    public static SByteVector3 operator /(SByteVector3 left, SByteVector3 right) => Divide(left, right);

    // 除法运算符。
    public static SByteVector3 operator /(SByteVector3 left, sbyte right) => Divide(left, right);

    // 除法运算符。
    public static SByteVector3 operator /(sbyte left, SByteVector3 right) => Divide(left, right);

    // 等于运算符的静态方法。
    public static bool operator ==(SByteVector3 left, SByteVector3 right)
    {
        // Equality goes through ComponentsEqual, and operator != negates this result, so the two
        // operators always agree.
        return left.ComponentsEqual(right);
    }

    // 不等于运算符的静态方法。
    public static bool operator !=(SByteVector3 left, SByteVector3 right) => !(left == right);

    // 测试是否相等的实例方法。
    public override bool Equals(object obj)
    {
        // A null argument, or a boxed value of any other type, is never equal to a vector, even
        // one with matching numbers.
        if (obj == null)
        {
            return false;
        }
        if (!(obj is SByteVector3))
        {
            return false;
        }
        // The unboxing cast cannot fail here because the type test above already passed.
        SByteVector3 other = (SByteVector3)obj;
        // Each comparison becomes 1 or 0 and the three are combined with a non-short-circuit &, so
        // the result is true only when X, Y and Z all match.
        return ((X == other.X ? 1 : 0) & (Y == other.Y ? 1 : 0) & (Z == other.Z ? 1 : 0)) != 0;
    }

    // 逐分量测试是否相等的实例方法。
    public bool ComponentsEqual(SByteVector3 other) => ((X == other.X ? 1 : 0) & (Y == other.Y ? 1 : 0) & (Z == other.Z ? 1 : 0)) != 0;

    // 获取哈希代码的实例方法。
    public override int GetHashCode()
    {
        // XOR ignores order and cancels equal pairs: (1, 2, 3) and (3, 2, 1) hash alike, and so do
        // (5, 5, 0) and (0, 0, 0), because h5 ^ h5 is zero.
        return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
    }

    // 对象的字符串格式化方法。
    public override string ToString()
    {
        // The format text is fetched from StringTable by number and receives X, Y and Z as
        // arguments in that order, formatted with the current culture.
        return string.Format(System.Globalization.CultureInfo.CurrentCulture, StringTable.hif(751342991), X, Y, Z);
    }

    // 逐分量取两个向量的最小值。
    public static SByteVector3 Min(SByteVector3 left, SByteVector3 right)
    {
        // Each component is compared on its own, so the result can mix the two inputs: Min((1, 9,
        // 0), (4, 2, 0)) gives (1, 2, 0).
        return new SByteVector3(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y), Math.Min(left.Z, right.Z));
    }

    // 逐分量取两个向量的最大值。
    public static SByteVector3 Max(SByteVector3 left, SByteVector3 right)
    {
        // Like Min, this works per component: Max((1, 9, 0), (4, 2, 0)) gives (4, 9, 0).
        return new SByteVector3(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y), Math.Max(left.Z, right.Z));
    }

    // 获取该类型的非托管大小。
    public static uint GetSize()
    {
        // Marshal.SizeOf reports the marshaled layout of the struct, and that is the size native
        // code sees.
        return (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(SByteVector3));
    }

    // 获取当前实例的非托管大小。
    public uint InstanceSize()
    {
        // Passing the instance boxes it; the answer matches GetSize, because every instance of the
        // struct has the same layout.
        return (uint)System.Runtime.InteropServices.Marshal.SizeOf(this);
    }
}

// 双精度浮点标量结构体。
internal struct DoubleScalar : IArithmetic
{
    // 标量值。
    public double Value;

    // 构造方法。
    public DoubleScalar(double value)
    {
        Value = value;
    }

    // 两个标量相加。
    public static DoubleScalar Add(DoubleScalar left, DoubleScalar right)
    {
        // Plain IEEE double addition: overflow gives infinity and never throws.
        return new DoubleScalar(left.Value + right.Value);
    }

    // 标量加上一个双精度数。
    public static DoubleScalar Add(DoubleScalar left, double right)
    {
        return new DoubleScalar(left.Value + right);
    }

    // 双精度数加上一个标量。
    public static DoubleScalar Add(double left, DoubleScalar right)
    {
        return new DoubleScalar(left + right.Value);
    }

    // 两个标量相减。
    public static DoubleScalar Subtract(DoubleScalar left, DoubleScalar right)
    {
        return new DoubleScalar(left.Value - right.Value);
    }

    // 标量减去一个双精度数。
    public static DoubleScalar Subtract(DoubleScalar left, double right)
    {
        return new DoubleScalar(left.Value - right);
    }

    // 双精度数减去一个标量。
    public static DoubleScalar Subtract(double left, DoubleScalar right)
    {
        // The double is the minuend here, so 10.0 - scalar(3) gives 7.
        return new DoubleScalar(left - right.Value);
    }

    // 两个标量相乘。
    public static DoubleScalar Multiply(DoubleScalar left, DoubleScalar right)
    {
        return new DoubleScalar(left.Value * right.Value);
    }

    // 标量乘以一个双精度数。
    public static DoubleScalar Multiply(DoubleScalar left, double right)
    {
        return new DoubleScalar(left.Value * right);
    }

    // 双精度数乘以一个标量。
    public static DoubleScalar Multiply(double left, DoubleScalar right)
    {
        return new DoubleScalar(left * right.Value);
    }

    // 两个标量相除。
    public static DoubleScalar Divide(DoubleScalar left, DoubleScalar right)
    {
        // Unlike SByteVector3, division never throws: 1/0 gives positive infinity and 0/0 gives
        // NaN.
        return new DoubleScalar(left.Value / right.Value);
    }

    // 标量除以一个双精度数。
    public static DoubleScalar Divide(DoubleScalar left, double right)
    {
        return new DoubleScalar(left.Value / right);
    }

    // 双精度数除以一个标量。
    public static DoubleScalar Divide(double left, DoubleScalar right)
    {
        // The plain double is the dividend, so 1.0 / scalar(4) gives 0.25.
        return new DoubleScalar(left / right.Value);
    }

    // 将标量转换为双精度数。
    public static double ToDouble(DoubleScalar value)
    {
        return value.Value;
    }

    // 将双精度数转换为标量。
    public static DoubleScalar FromDouble(double value)
    {
        return new DoubleScalar(value);
    }

    // 加法运算符。
    public static DoubleScalar operator +(DoubleScalar left, DoubleScalar right) => Add(left, right);

    // 加法运算符。
    public static DoubleScalar operator +(DoubleScalar left, double right) => Add(left, right);

    // 加法运算符。
    public static DoubleScalar operator +(double left, DoubleScalar right) => Add(left, right);

    // 减法运算符。
    public static DoubleScalar operator -(DoubleScalar left, DoubleScalar right) => Subtract(left, right);

    // 减法运算符。
    public static DoubleScalar operator -(DoubleScalar left, double right) => Subtract(left, right);

    // 减法运算符。
    public static DoubleScalar operator -(double left, DoubleScalar right) => Subtract(left, right);

    // 乘法运算符。
    public static DoubleScalar operator *(DoubleScalar left, DoubleScalar right) => Multiply(left, right);

    // 乘法运算符。
    public static DoubleScalar operator *(DoubleScalar left, double right) => Multiply(left, right);

    // 乘法运算符。
    public static DoubleScalar operator *(double left, DoubleScalar right) => Multiply(left, right);

    // 除法运算符。
    public static DoubleScalar operator /(DoubleScalar left, DoubleScalar right) => Divide(left, right);

    // 除法运算符。
    public static DoubleScalar operator /(DoubleScalar left, double right) => Divide(left, right);

    // 除法运算符。
    public static DoubleScalar operator /(double left, DoubleScalar right) => Divide(left, right);

    // 等于运算符的静态方法。
    public static bool operator ==(DoubleScalar left, DoubleScalar right)
    {
        // The comparison uses double ==, so a NaN value is never equal to anything, including
        // itself.
        return left.ComponentsEqual(right);
    }

    // 不等于运算符的静态方法。
    public static bool operator !=(DoubleScalar left, DoubleScalar right) => !(left == right);

    // 从标量到双精度数的隐式类型转换运算符。
    public static implicit operator double(DoubleScalar value) => ToDouble(value);

    // 从双精度数到标量的隐式类型转换运算符。
    public static implicit operator DoubleScalar(double value) => FromDouble(value);

    // 测试是否相等的实例方法。
    public override bool Equals(object obj)
    {
        // Null and other boxed types, including a boxed double with the same value, are not equal.
        if (obj == null)
        {
            return false;
        }
        if (!(obj is DoubleScalar))
        {
            return false;
        }
        DoubleScalar other = (DoubleScalar)obj;
        // The same double == comparison as ComponentsEqual, so Equals and operator == give the
        // same answer.
        return (Value == other.Value ? 1 : 0) != 0;
    }

    // 测试是否相等的实例方法。
    public bool ComponentsEqual(DoubleScalar other) => (Value == other.Value ? 1 : 0) != 0;

    // 获取哈希代码的实例方法。
    public override int GetHashCode()
    {
        // Delegates to double.GetHashCode, so equal values hash alike.
        return Value.GetHashCode();
    }

    // 对象的字符串格式化方法。
    public override string ToString()
    {
        // The format text is fetched from StringTable by number and formats Value with the current
        // culture.
        return string.Format(System.Globalization.CultureInfo.CurrentCulture, StringTable.hif(751343003), Value);
    }

    // 取两个标量的最小值。
    public static DoubleScalar Min(DoubleScalar left, DoubleScalar right)
    {
        // Math.Min on doubles returns NaN when either input is NaN.
        return new DoubleScalar(Math.Min(left.Value, right.Value));
    }

    // 取两个标量的最大值。
    public static DoubleScalar Max(DoubleScalar left, DoubleScalar right)
    {
        // Math.Max likewise returns NaN when either input is NaN.
        return new DoubleScalar(Math.Max(left.Value, right.Value));
    }

    // 获取该类型的非托管大小。
    public static uint GetSize()
    {
        // The marshaled size of the one-double struct, as native code sees it.
        return (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(DoubleScalar));
    }

    // 获取当前实例的非托管大小。
    public uint InstanceSize()
    {
        // Boxes the instance and gives the same answer as GetSize.
        return (uint)System.Runtime.InteropServices.Marshal.SizeOf(this);
    }
}

// 无效工作尺寸异常类。
internal sealed class InvalidWorkItemSizeException : ResultException
{
    // 构造函数。
    public InvalidWorkItemSizeException()
        : base(ErrorCode.InvalidWorkItemSize)
    {
    }
}

// 无效平台异常类。
internal sealed class InvalidPlatformException : ResultException
{
    // 构造函数。
    public InvalidPlatformException()
        : base(ErrorCode.InvalidPlatform)
    {
    }
}

// 指针大小的无符号整数结构体。
internal struct NativeSize
{
    // 内部保存的值。
    private nuint value;

    // 构造方法。
    public NativeSize(int value)
    {
        // A negative int is sign-extended, so -1 becomes the all-ones size and -1 + 1 wraps to 0
        // (the enumerators start at (NativeSize)(-1)).
        this.value = (nuint)(nint)value;
    }

    // 构造方法。
    public NativeSize(uint value)
    {
        // A uint is zero-extended, so 0xFFFFFFFF stays 4294967295, unlike the int constructor,
        // where -1 becomes all ones.
        this.value = (UIntPtr)value;
    }

    // 构造方法。
    public NativeSize(long value)
    {
        // The long is first reinterpreted as its two's-complement ulong, so on a 64-bit process
        // -1L gives the same all-ones size as the int constructor.
        this.value = (UIntPtr)(ulong)value;
    }

    // 构造方法。
    public NativeSize(ulong value)
    {
        // A ulong is stored directly as a pointer-sized unsigned value.
        this.value = (UIntPtr)value;
    }

    // 构造方法。
    public NativeSize(nuint value)
    {
        // No conversion is needed; the nuint is kept as given.
        this.value = value;
    }

    // 构造方法。
    public NativeSize(IntPtr value)
    {
        // The pointer is read as a signed 64-bit value and reinterpreted as unsigned, so a pointer
        // with the top bit set keeps its exact bit pattern.
        this.value = (UIntPtr)(ulong)value.ToInt64();
    }

    // 隐式类型转换运算符。
    public static implicit operator int(NativeSize size) => (int)((UIntPtr)size.value).ToUInt32();

    // 隐式类型转换运算符。
    public static implicit operator uint(NativeSize size) => ((UIntPtr)size.value).ToUInt32();

    // 隐式类型转换运算符。
    public static implicit operator long(NativeSize size) => (long)((UIntPtr)size.value).ToUInt64();

    // 隐式类型转换运算符。
    public static implicit operator ulong(NativeSize size) => ((UIntPtr)size.value).ToUInt64();

    // 隐式类型转换运算符。
    public static implicit operator nuint(NativeSize size) => size.value;

    // 隐式类型转换运算符。
    public static implicit operator nint(NativeSize size) => new IntPtr((long)((UIntPtr)size.value).ToUInt64());

    // 隐式类型转换运算符。
    public static implicit operator NativeSize(int value) => new NativeSize(value);

    // 隐式类型转换运算符。
    public static implicit operator NativeSize(uint value) => new NativeSize(value);

    // 隐式类型转换运算符。
    public static implicit operator NativeSize(long value) => new NativeSize(value);

    // 隐式类型转换运算符。
    public static implicit operator NativeSize(ulong value) => new NativeSize(value);

    // 隐式类型转换运算符。
    public static implicit operator NativeSize(nint value) => new NativeSize(value);

    // 隐式类型转换运算符。
    public static implicit operator NativeSize(nuint value) => new NativeSize(value);

    // 不等于运算符。
    public static bool operator !=(NativeSize left, NativeSize right) =>
        (nuint)left.value != right.value;

    // 等于运算符。
    public static bool operator ==(NativeSize left, NativeSize right) =>
        (nuint)left.value == right.value;

    // 加法运算。
    public static NativeSize operator +(NativeSize left, NativeSize right) =>
        new NativeSize(((UIntPtr)left.value).ToUInt64() + ((UIntPtr)right.value).ToUInt64());

    // 加法运算。
    public static NativeSize operator +(NativeSize left, int right) =>
        new NativeSize(((UIntPtr)left.value).ToUInt64() + (ulong)right);

    // 加法运算。
    public static NativeSize operator +(int left, NativeSize right) =>
        new NativeSize((ulong)left + ((UIntPtr)right.value).ToUInt64());

    // 加法运算。
    public static NativeSize operator +(uint left, NativeSize right) =>
        new NativeSize(left + ((UIntPtr)right.value).ToUInt64());

    // 加法运算。
    public static NativeSize operator +(NativeSize left, uint right) =>
        new NativeSize(((UIntPtr)left.value).ToUInt64() + right);

    // 减法运算。
    public static NativeSize operator -(NativeSize left, NativeSize right) =>
        new NativeSize(((UIntPtr)left.value).ToUInt64() - ((UIntPtr)right.value).ToUInt64());

    // 减法运算。
    public static NativeSize operator -(NativeSize left, int right) =>
        new NativeSize(((UIntPtr)left.value).ToUInt64() - (ulong)right);

    // 减法运算。
    public static NativeSize operator -(int left, NativeSize right) =>
        new NativeSize((ulong)left - ((UIntPtr)right.value).ToUInt64());

    // 减法运算。
    public static NativeSize operator -(NativeSize left, uint right) =>
        new NativeSize(((UIntPtr)left.value).ToUInt64() - right);

    // 减法运算。
    public static NativeSize operator -(uint left, NativeSize right) =>
        new NativeSize(left - ((UIntPtr)right.value).ToUInt64());

    // 乘法运算。
    public static NativeSize operator *(NativeSize left, NativeSize right) =>
        new NativeSize(((UIntPtr)left.value).ToUInt64() * ((UIntPtr)right.value).ToUInt64());

    // 乘法运算。
    public static NativeSize operator *(NativeSize left, int right) =>
        new NativeSize(((UIntPtr)left.value).ToUInt64() * (ulong)right);

    // 乘法运算。
    public static NativeSize operator *(int left, NativeSize right) =>
        new NativeSize((ulong)left * ((UIntPtr)right.value).ToUInt64());

    // 乘法运算。
    public static NativeSize operator *(NativeSize left, uint right) =>
        new NativeSize(((UIntPtr)left.value).ToUInt64() * right);

    // 乘法运算。
    public static NativeSize operator *(uint left, NativeSize right) =>
        new NativeSize(left * ((UIntPtr)right.value).ToUInt64());

    // 除法运算。
    public static NativeSize operator /(NativeSize left, NativeSize right) =>
        new NativeSize(((UIntPtr)left.value).ToUInt64() / ((UIntPtr)right.value).ToUInt64());

    // 除法运算。
    public static NativeSize operator /(NativeSize left, int right) =>
        new NativeSize(((UIntPtr)left.value).ToUInt64() / (ulong)right);

    // 除法运算。
    public static NativeSize operator /(int left, NativeSize right) =>
        new NativeSize((ulong)left / ((UIntPtr)right.value).ToUInt64());

    // 除法运算。
    public static NativeSize operator /(NativeSize left, uint right) =>
        new NativeSize(((UIntPtr)left.value).ToUInt64() / right);

    // 除法运算。
    public static NativeSize operator /(uint left, NativeSize right) =>
        new NativeSize(left / ((UIntPtr)right.value).ToUInt64());

    // 大于运算。
    public static bool operator >(NativeSize left, NativeSize right) =>
        ((UIntPtr)left.value).ToUInt64() > ((UIntPtr)right.value).ToUInt64();

    // 大于运算。
    public static bool operator >(NativeSize left, int right) =>
        ((UIntPtr)left.value).ToUInt64() > (ulong)right;

    // 大于运算。
    public static bool operator >(int left, NativeSize right) =>
        (ulong)left > ((UIntPtr)right.value).ToUInt64();

    // 大于运算。
    public static bool operator >(NativeSize left, uint right) =>
        ((UIntPtr)left.value).ToUInt64() > right;

    // 大于运算。
    public static bool operator >(uint left, NativeSize right) =>
        left > ((UIntPtr)right.value).ToUInt64();

    // 小于运算。
    public static bool operator <(NativeSize left, NativeSize right) =>
        ((UIntPtr)left.value).ToUInt64() < ((UIntPtr)right.value).ToUInt64();

    // 小于运算。
    public static bool operator <(NativeSize left, int right) =>
        ((UIntPtr)left.value).ToUInt64() < (ulong)right;

    // 小于运算。
    public static bool operator <(int left, NativeSize right) =>
        (ulong)left < ((UIntPtr)right.value).ToUInt64();

    // 小于运算。
    public static bool operator <(NativeSize left, uint right) =>
        ((UIntPtr)left.value).ToUInt64() < right;

    // 小于运算。
    public static bool operator <(uint left, NativeSize right) =>
        left < ((UIntPtr)right.value).ToUInt64();

    // 测试是否相等的实例方法。
    public override bool Equals(object obj)
    {
        // Only a boxed NativeSize can match, so a NativeSize holding 5 is not Equals to a boxed
        // int 5, and a null argument returns false.
        if (!(obj is NativeSize))
        {
            return false;
        }
        NativeSize other = (NativeSize)obj;
        // Compares the stored nuint values directly, which matches what operator == compares.
        return value.Equals(other.value);
    }

    // 转换为字符串。
    public override string ToString()
    {
        // The branch picks the width of the pointer: a 4-byte process formats the 32-bit value and
        // others format the full 64-bit value, both as unsigned decimal.
        if (IntPtr.Size == 4)
        {
            return ((UIntPtr)value).ToUInt32().ToString();
        }
        return ((UIntPtr)value).ToUInt64().ToString();
    }

    // 获取哈希代码的实例方法。
    public override int GetHashCode()
    {
        // Hashes the stored value, which keeps the hash consistent with Equals.
        return value.GetHashCode();
    }
}

// 无效内核参数异常类。
internal sealed class InvalidKernelArgumentsException : ResultException
{
    // 构造函数。
    public InvalidKernelArgumentsException()
        : base(ErrorCode.InvalidKernelArguments)
    {
    }
}

// 设备指针类型结构体。
internal struct BufferHandle
{
    // 指针值。
    public NativeSize Handle;

    // 构造方法。
    public BufferHandle(NativeSize handle)
    {
        Handle = handle;
    }

    // 从指针类型到无符号64位整数的隐式类型转换运算符。
    public static implicit operator ulong(BufferHandle value) =>
        (ulong)value.Handle;

    // 从指针大小整数到指针类型的显式类型转换运算符。
    public static explicit operator BufferHandle(NativeSize value) =>
        new BufferHandle { Handle = value };

    // 加法运算。
    public static BufferHandle operator +(BufferHandle left, NativeSize right) =>
        new BufferHandle { Handle = left.Handle + right };

    // 减法运算。
    public static BufferHandle operator -(BufferHandle left, NativeSize right) =>
        new BufferHandle { Handle = left.Handle - right };

    // 测试是否相等的静态方法。
    public static bool operator ==(BufferHandle left, BufferHandle right) =>
        left.Handle == right.Handle;

    // 检查是否不等于的静态方法。
    public static bool operator !=(BufferHandle left, BufferHandle right) =>
        left.Handle != right.Handle;

    // 测试是否相等的实例方法。
    public override bool Equals(object obj)
    {
        // Only a boxed BufferHandle can match; null and other types return false.
        if (!(obj is BufferHandle))
        {
            return false;
        }
        BufferHandle other = (BufferHandle)obj;
        // Equality is delegated to NativeSize.Equals on the wrapped values, so two handles are
        // equal exactly when their numbers match.
        return Handle.Equals(other.Handle);
    }

    // 返回哈希代码的实例方法。
    public override int GetHashCode() => base.GetHashCode();

    // 转换为字符串。
    public override string ToString() => Handle.ToString();

    // 查询属性 1。
    public InfoValue GetInfoValue()
    {
        // The info struct starts at its default and is filled by reference; the pointer being
        // queried is this handle.
        InfoValue info = default(InfoValue);
        // Attribute number 1 is passed as an ApiFunction, and the type of info decides how much
        // the call writes.
        var result = DeviceApi.HostMemoryAndPointerAttributes.PointerGetAttribute(ref info, (ApiFunction)1, this);
        // Any nonzero result throws before info is returned, so callers never see a partly filled
        // default value.
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
        return info;
    }

    // 查询属性 2。
    public NativeUInt GetUInt32Info()
    {
        // The output starts as zero and is filled by attribute number 2.
        NativeUInt info = (NativeUInt)0u;
        var result = DeviceApi.HostMemoryAndPointerAttributes.PointerGetAttribute(ref info, (ApiFunction)2, this);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
        return info;
    }

    // 查询属性 3。
    public BufferHandle GetHandleInfo()
    {
        var info = default(BufferHandle);
        // For attribute 3 the answer is itself a BufferHandle, written over the default handle.
        var result = DeviceApi.HostMemoryAndPointerAttributes.PointerGetAttribute(ref info, (ApiFunction)3, this);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
        return info;
    }

    // 查询属性 4。
    public nint GetIntPtrInfo()
    {
        var info = default(nint);
        // Attribute 4 is read into a pointer-sized signed integer.
        var result = DeviceApi.HostMemoryAndPointerAttributes.PointerGetAttribute(ref info, (ApiFunction)4, this);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
        return info;
    }

    // 查询属性 5。
    public NativeEnum GetEnumInfo()
    {
        var info = default(NativeEnum);
        // Attribute 5 is read into a NativeEnum, which starts at its default value.
        var result = DeviceApi.HostMemoryAndPointerAttributes.PointerGetAttribute(ref info, (ApiFunction)5, this);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
        return info;
    }

    // 查询属性 6。
    public bool GetBoolInfo()
    {
        // The attribute is read as a 32-bit int, and any nonzero value counts as true, not only 1.
        var info = 0;
        var result = DeviceApi.HostMemoryAndPointerAttributes.PointerGetAttribute(ref info, (ApiFunction)6, this);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
        return info != 0;
    }

    // 设置属性 6。
    public void SetBoolInfo(bool value)
    {
        // The bool is written as 1 or 0 under the same attribute number that GetBoolInfo reads, so
        // a set followed by a get round-trips.
        int info = value ? 1 : 0;
        // A nonzero result throws, and the attribute is then left as the driver has it.
        var result = DeviceApi.HostMemoryAndPointerAttributes.PointerSetAttribute(ref info, (ApiFunction)6, this);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
    }

    // 查询属性 7。
    public ulong GetUInt64Info()
    {
        // Attribute 7 is read into a full 64-bit unsigned value.
        var info = 0uL;
        var result = DeviceApi.HostMemoryAndPointerAttributes.PointerGetAttribute(ref info, (ApiFunction)7, this);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
        return info;
    }

    // 查询属性 8。
    public bool GetFlagInfo()
    {
        // Attribute 8 is read as an int like attribute 6, with any nonzero value mapped to true,
        // but it has no setter.
        var info = 0;
        var result = DeviceApi.HostMemoryAndPointerAttributes.PointerGetAttribute(ref info, (ApiFunction)8, this);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
        return info != 0;
    }
}

// 设备内存数组类。
internal sealed class MemoryBuffer : IDisposable
{
    // 数组描述信息。
    private ResultRecord descriptor;

    // 数组句柄。
    private ValueHolder handle;

    // 最近一次调用的结果码。
    private CudaResult result;

    // 是否已释放。
    private bool disposed;

    // 是否由本对象负责销毁句柄。
    private bool owned;

    // 构造方法，用于创建数组。
    public MemoryBuffer(CodeValue owner, NativeSize elementCount, NativeSize secondPart, NativeSize offset, MemoryFlags flags, ChannelOrder2 reference)
    {
        // The descriptor is filled field by field from the arguments: FirstPart holds the element
        // count, SecondPart holds secondPart, ThirdPart holds the offset, and flags are converted
        // through int to the uint field.
        descriptor = default(ResultRecord);
        descriptor.Owner = owner;
        descriptor.SecondPart = secondPart;
        descriptor.FirstPart = elementCount;
        descriptor.ThirdPart = offset;
        descriptor.Reference = reference;
        descriptor.Flags = (uint)(int)flags;
        handle = default(ValueHolder);
        // Array3DCreate writes the new handle into the field by reference; the result code is also
        // kept in the result field.
        result = DeviceApi.DriverApi.Array3DCreate(ref handle, ref descriptor);
        if ((int)result != 0)
        {
            // Throwing here means the constructor never completes, so a failed create never yields
            // a buffer that claims ownership.
            throw new CudaException(result);
        }
        // Ownership is set only after a successful create, so Dispose destroys arrays this object
        // created itself.
        owned = true;
    }

    // 构造函数，用于包装已有的数组句柄。
    public MemoryBuffer(ValueHolder handle) : this(handle, false)
    {
    }

    // 构造方法，用于包装已有的数组句柄。
    public MemoryBuffer(ValueHolder handle, bool owned)
    {
        // The wrapped handle is stored first, because the descriptor query below reads it.
        this.handle = handle;
        descriptor = default(ResultRecord);
        // The driver fills the descriptor for the existing array, so the copy methods get the same
        // extents they would have after a create.
        result = DeviceApi.DriverApi.Array3DGetDescriptor(ref descriptor, this.handle);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
        // Ownership is taken from the caller; the single-argument constructor passes false, so a
        // wrapped handle is left alive on Dispose.
        this.owned = owned;
    }

    // 析构函数。
    ~MemoryBuffer()
    {
        // Release(false) takes no action, so the handle is destroyed only through Dispose.
        Release(false);
    }

    // 销毁对象。
    public void Dispose()
    {
        // Release runs first, then finalization is suppressed, because nothing is left for the
        // finalizer to do.
        Release(true);
        System.GC.SuppressFinalize(this);
    }

    // 释放数组句柄。
    protected void Release(bool disposing)
    {
        // The disposed flag makes repeated Dispose calls no-ops, so an owned handle is destroyed
        // at most once.
        if (disposing && !disposed)
        {
            if (owned)
            {
                // A failed destroy does not throw from Dispose; its code is only kept in the
                // result field.
                result = DeviceApi.DriverApi.ArrayDestroy(handle);
            }
            // The flag is set whether or not the handle was owned, so later calls skip this block
            // either way.
            disposed = true;
        }
    }

    // 按给定参数执行复制。
    public void Copy(BasicRecord record)
    {
        // The record arrives as a copy, so anything Memcpy3D writes back into it is not visible to
        // the caller.
        result = DeviceApi.SynchronousCopies.Memcpy3D(ref record);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
    }

    // 从主机内存复制到数组。
    public void CopyFrom(nint source, NativeSize elementSize)
    {
        // Fields not set below stay at their default of zero, so the copy starts at the origin of
        // both sides.
        var record = default(BasicRecord);
        record.FirstOffset = source;
        // Marker 1 goes with a host address and marker 3 with an array handle, the pairing every
        // copy method here uses.
        record.FirstMarker = (NativeUInt)1u;
        record.SecondValue = handle;
        record.SecondMarker = (NativeUInt)3u;
        // The three extents come from the descriptor: ThirdPart, SecondPart, and FirstPart scaled
        // by the caller's elementSize, so 64 elements of size 4 give 256.
        record.FifteenthPart = descriptor.ThirdPart;
        record.FourteenthPart = descriptor.SecondPart;
        // The caller's elementSize is used instead of the Flags and Owner product in GetByteSize,
        // so it has to describe a whole array element.
        record.ThirteenthPart = descriptor.FirstPart * elementSize;
        result = DeviceApi.SynchronousCopies.Memcpy3D(ref record);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
    }

    // 从数组复制到主机内存。
    public void CopyTo(nint destination, NativeSize elementSize)
    {
        var record = default(BasicRecord);
        // The roles are reversed compared with CopyFrom: the host address goes in ThirdOffset and
        // carries SecondMarker 1, while the array becomes the first side with marker 3.
        record.ThirdOffset = destination;
        record.SecondMarker = (NativeUInt)1u;
        record.FirstValue = handle;
        record.FirstMarker = (NativeUInt)3u;
        // The extents are the same as in CopyFrom, so a round trip with the same elementSize moves
        // the same region.
        record.FifteenthPart = descriptor.ThirdPart;
        record.FourteenthPart = descriptor.SecondPart;
        record.ThirteenthPart = descriptor.FirstPart * elementSize;
        result = DeviceApi.SynchronousCopies.Memcpy3D(ref record);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
    }

    // 从托管数组复制到数组。
    public void CopyFrom<T>(T[] source)
    {
        var record = default(BasicRecord);
        // Pinning keeps the GC from moving the managed array while the driver reads its address;
        // an element type that holds object references cannot be pinned, so Alloc throws before
        // any copy.
        var pin = System.Runtime.InteropServices.GCHandle.Alloc(source, System.Runtime.InteropServices.GCHandleType.Pinned);
        try
        {
            record.FirstOffset = pin.AddrOfPinnedObject();
            record.FirstMarker = (NativeUInt)1u;
            record.SecondValue = handle;
            record.SecondMarker = (NativeUInt)3u;
            record.FifteenthPart = descriptor.ThirdPart;
            record.FourteenthPart = descriptor.SecondPart;
            // The extent comes from the descriptor and Marshal.SizeOf of T, not from
            // source.Length, so the array has to be at least that large.
            record.ThirteenthPart = descriptor.FirstPart * System.Runtime.InteropServices.Marshal.SizeOf(typeof(T));
            result = DeviceApi.SynchronousCopies.Memcpy3D(ref record);
        }
        finally
        {
            // The pin is freed in finally, so it is released even when Memcpy3D throws.
            pin.Free();
        }
        // The result is checked only after the pin is freed, so a failed copy throws without
        // leaving the array pinned.
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
    }

    // 从数组复制到托管数组。
    public void CopyTo<T>(T[] destination)
    {
        var record = default(BasicRecord);
        // The destination array is pinned for the same reason, so the driver writes into memory
        // the GC will not move.
        var pin = System.Runtime.InteropServices.GCHandle.Alloc(destination, System.Runtime.InteropServices.GCHandleType.Pinned);
        try
        {
            record.ThirdOffset = pin.AddrOfPinnedObject();
            record.SecondMarker = (NativeUInt)1u;
            record.FirstValue = handle;
            record.FirstMarker = (NativeUInt)3u;
            record.FifteenthPart = descriptor.ThirdPart;
            record.FourteenthPart = descriptor.SecondPart;
            // The extent is again FirstPart times Marshal.SizeOf of T, so destination has to hold
            // at least that many bytes.
            record.ThirteenthPart = descriptor.FirstPart * System.Runtime.InteropServices.Marshal.SizeOf(typeof(T));
            result = DeviceApi.SynchronousCopies.Memcpy3D(ref record);
        }
        finally
        {
            pin.Free();
        }
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
    }

    // 从设备内存复制到数组。
    public void CopyFrom(BufferHandle source, NativeSize elementSize)
    {
        // Delegates with a zero offset, so the copy starts at the beginning of the device memory.
        CopyFrom(source, elementSize, (NativeSize)0u);
    }

    // 从设备内存的指定偏移复制到数组。
    public void CopyFrom(BufferHandle source, NativeSize elementSize, NativeSize sourceOffset)
    {
        var record = default(BasicRecord);
        // A device handle goes in FirstEntries with marker 2, the slot and marker this class uses
        // for device memory on the source side.
        record.FirstEntries = source;
        record.FirstMarker = (NativeUInt)2u;
        // The offset into device memory is placed in FifthPart, so the source starts sourceOffset
        // past the handle.
        record.FifthPart = sourceOffset;
        record.SecondValue = handle;
        record.SecondMarker = (NativeUInt)3u;
        record.FifteenthPart = descriptor.ThirdPart;
        record.FourteenthPart = descriptor.SecondPart;
        record.ThirteenthPart = descriptor.FirstPart * elementSize;
        result = DeviceApi.SynchronousCopies.Memcpy3D(ref record);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
    }

    // 从数组复制到设备内存。
    public void CopyTo(BufferHandle destination, NativeSize elementSize)
    {
        // Delegates with a zero offset into the destination device memory.
        CopyTo(destination, elementSize, (NativeSize)0u);
    }

    // 从数组复制到设备内存的指定偏移。
    public void CopyTo(BufferHandle destination, NativeSize elementSize, NativeSize destinationOffset)
    {
        var record = default(BasicRecord);
        // On the destination side the device handle uses SecondEntries with marker 2, and the
        // offset goes in EleventhPart.
        record.SecondEntries = destination;
        record.SecondMarker = (NativeUInt)2u;
        record.EleventhPart = destinationOffset;
        record.FirstValue = handle;
        record.FirstMarker = (NativeUInt)3u;
        record.FifteenthPart = descriptor.ThirdPart;
        record.FourteenthPart = descriptor.SecondPart;
        record.ThirteenthPart = descriptor.FirstPart * elementSize;
        result = DeviceApi.SynchronousCopies.Memcpy3D(ref record);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
    }

    // 从另一个数组复制到本数组。
    public void CopyFrom(MemoryBuffer source)
    {
        var record = default(BasicRecord);
        // Array-to-array copies set marker 3 on both sides, with source as the first side and this
        // buffer as the second.
        record.FirstValue = source.GetHandle();
        record.FirstMarker = (NativeUInt)3u;
        record.SecondValue = handle;
        record.SecondMarker = (NativeUInt)3u;
        // The extents come from source's descriptor; reading the private field and calling
        // GetDescriptor give the same values, because both read the same struct.
        record.FifteenthPart = source.descriptor.ThirdPart;
        record.FourteenthPart = source.GetDescriptor().SecondPart;
        // This extent is the same product as source.GetByteSize(): FirstPart times
        // SizeCalculator.lfy of Owner times Flags, so the whole source array is copied.
        record.ThirteenthPart = source.GetDescriptor().FirstPart * SizeCalculator.lfy(source.GetDescriptor().Owner) * source.GetDescriptor().Flags;
        result = DeviceApi.SynchronousCopies.Memcpy3D(ref record);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
    }

    // 从本数组复制到另一个数组。
    public void CopyTo(MemoryBuffer destination)
    {
        var record = default(BasicRecord);
        // This buffer is the source here, but the extents come from destination's descriptor, so a
        // smaller destination bounds the copy.
        record.FirstValue = handle;
        record.FirstMarker = (NativeUInt)3u;
        record.SecondValue = destination.GetHandle();
        record.SecondMarker = (NativeUInt)3u;
        record.FifteenthPart = destination.descriptor.ThirdPart;
        record.FourteenthPart = destination.GetDescriptor().SecondPart;
        // The extent product is taken from destination: FirstPart, lfy of Owner and Flags.
        record.ThirteenthPart = destination.GetDescriptor().FirstPart * SizeCalculator.lfy(destination.GetDescriptor().Owner) * destination.GetDescriptor().Flags;
        result = DeviceApi.SynchronousCopies.Memcpy3D(ref record);
        if ((int)result != 0)
        {
            throw new CudaException(result);
        }
    }

    // 获取数组句柄。
    public ValueHolder GetHandle()
    {
        // The handle is returned even after Dispose, because disposed is not consulted here.
        return handle;
    }

    // 获取数组描述信息。
    public ResultRecord GetDescriptor()
    {
        // ResultRecord is a struct, so callers get a copy, and changing it does not affect this
        // buffer's copies.
        return descriptor;
    }

    // 获取描述信息的第三部分。
    public NativeSize GetOffset()
    {
        // ThirdPart holds the offset passed at creation, or whatever the driver reported for a
        // wrapped handle.
        return descriptor.ThirdPart;
    }

    // 获取描述信息的第二部分。
    public NativeSize GetSecondPart()
    {
        return descriptor.SecondPart;
    }

    // 获取元素数量。
    public NativeSize GetElementCount()
    {
        // FirstPart is the element count the constructor stored, or the one the driver reported.
        return descriptor.FirstPart;
    }

    // 获取字节大小。
    public NativeSize GetByteSize()
    {
        // Multiplies FirstPart by Flags and then by SizeCalculator.lfy of Owner; for example, 100
        // elements with Flags 4 and an lfy result of 2 give 800.
        return descriptor.FirstPart * descriptor.Flags * SizeCalculator.lfy(descriptor.Owner);
    }

    // 获取是否由本对象负责销毁句柄。
    public bool IsOwned()
    {
        // True only for a buffer built by the creating constructor or wrapped with owned set to
        // true.
        return owned;
    }
}

// 无效事件异常类。
internal sealed class InvalidEventException : ResultException
{
    // 构造函数。
    public InvalidEventException()
        : base(ErrorCode.InvalidEvent)
    {
    }
}

// 两个指针大小整数组成的结构体。
internal struct IntPtrPair
{
    public nint First;
    public nint Second;
    /// <summary>
    /// The int constructor chains through IntPtr, so each value is sign-extended to pointer width.
    /// </summary>
    public IntPtrPair(int first, int second) : this(new IntPtr(first), new IntPtr(second)) { }
    /// <summary>
    /// new IntPtr(long) throws OverflowException in a 32-bit process when a value falls outside the
    /// int range.
    /// </summary>
    public IntPtrPair(long first, long second) : this(new IntPtr(first), new IntPtr(second)) { }
    public IntPtrPair(nint first, nint second)
    {
        First = first;
        Second = second;
    }

    // 对象的字符串格式化方法。
    public override string ToString() => First.ToString() + StringTable.hif(751364511) + Second.ToString();
}

// 指针大小整数的类型化值类。
internal sealed class PointerValue : TypedValue
{
    // 保存的值。
    private nint value;

    // 构造函数。
    public PointerValue() : base(0) { }

    // 获取值。
    public nint GetValue() => value;

    // 设置值。
    public void SetValue(nint newValue) => value = newValue;

    // 克隆对象的方法。
    public override TypedValue __n6facab01f64abfff1edb16f7()
    {
        // The clone copies both the value and the GetState() state, so the copy compares and converts
        // the same way as the original.
        var copy = new PointerValue();
        // The copy is a new instance, so later SetValue calls on either object do not affect the
        // other.
        copy.SetValue(value);
        copy.SetState(GetState());
        return copy;
    }

    // 以对象形式获取值。
    public override object GetValueObject() => GetValue();

    // 以对象形式设置值。
    public override void SetValueObject(object newValue) => SetValue((nint)newValue);

    // 从另一个类型化值复制并转换数据。
    public override TypedValue CopyValueFrom(TypedValue source)
    {
        // Copies the source's GetState() state before the value is read, so that state is carried over
        // even when the value conversion throws.
        SetState(source.GetState());
        // The kind number selects the concrete source class; each case casts to that class, so a
        // kind paired with a different class throws InvalidCastException.
        int typeCode = source.GetKind();
        switch (typeCode)
        {
            // Kind 0 is the same number this class passes to its base constructor, so copying
            // between two PointerValue objects takes the value unchanged.
            case 0:
                {
                    SetValue(((PointerValue)source).GetValue());
                    break;
                }
            case 12:
                {
                    // The character goes through int, so its code unit value is kept; 'A' becomes
                    // 65.
                    SetValue((nint)(int)((CharValue)source).GetValue());
                    break;
                }
            case 26:
                {
                    // A short is sign-extended through int, so -1 stays -1, not 65535.
                    SetValue((nint)(int)((ShortValue)source).GetValue());
                    break;
                }
            case 1:
                {
                    SetValue((nint)((BoolValue)source).GetValue());
                    break;
                }
            case 17:
                {
                    // An sbyte is also sign-extended: -128 stays -128.
                    SetValue((nint)(int)((SByteValue)source).Value());
                    break;
                }
            case 16:
                {
                    SetValue((nint)(int)((TeValue)source).GetValue());
                    break;
                }
            case 3:
                {
                    // The value is widened or narrowed through long before it becomes
                    // pointer-sized.
                    SetValue((nint)(long)((AcpValue)source).GetValue());
                    break;
                }
            case 13:
                {
                    SetValue((nint)((BflValue)source).GetValue());
                    break;
                }
            case 14:
                {
                    // The value goes through long first, so it becomes pointer-sized as a signed
                    // number.
                    SetValue((nint)(long)((ULongValue2)source).Value2());
                    break;
                }
            case 7:
                {
                    SetValue((nint)((ObjectValueNode)source).hmy());
                    break;
                }
            case 22:
                {
                    // The cast through long drops any fractional part toward zero, so 3.9 gives 3
                    // and -3.9 gives -3.
                    SetValue((nint)(long)((DoubleValue)source).GetValue());
                    break;
                }
            case 19:
                {
                    // Convert.ToInt64 turns the enum into a long first; a value outside the long
                    // range throws OverflowException.
                    SetValue((nint)Convert.ToInt64(((EnumWrapper)source).GetEnum()));
                    break;
                }
            case 8:
                {
                    SetValue((nint)(long)((ByteCountValue)source).GetValue());
                    break;
                }
            case 21:
                // A source with type code 21 is taken as a NativeObject and its GetHandle() result is
                // stored as it is, with no widening cast.
                var native = (NativeObject)source;
                SetValue(native.GetHandle());
                break;
            default:
                // Any kind not listed above, such as 2, throws here.
                throw new ArgumentOutOfRangeException();
        }
        // Returns this instance, so a call can be chained or used directly as the converted value.
        return this;
    }
}
