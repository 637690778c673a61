/*
 * These are P/Invoke declarations that bind managed static methods to exported routines of the
 * native npps64_100 signal library. They cover thresholding, bitwise XOR with a second signal or a
 * constant, the 10Log10 routine, zero fills and zero-crossing counting. Every method is a bare
 * extern with no managed body, so arguments go straight to the native routine. Each routine
 * returns its status as an ErrorInfo, which the caller must inspect, because the runtime does not
 * turn that return value into an exception. The only required call order is in the zero-crossing
 * group: query the scratch-buffer size first, then pass a buffer of that size to the counting
 * call.
 */
using System.Runtime.InteropServices;

internal static partial class SignalInterop
{
    public static partial class SignalFunctions
    {
        /// <summary>
        /// Groups the threshold routines for the 16s, 16sc, 32f, 32fc, 64f and 64fc element types.
        /// Each has a separate-destination form and an in-place form with the _I suffix. The
        /// managed names encode the same suffixes: Int16, ComplexInt16, Float32, ComplexFloat32,
        /// Float64 and ComplexFloat64.
        /// </summary>
        public static class ThresholdFunctions
        {
            /// <summary>
            /// The generic form takes the comparison as a ComparisonOperation argument rather than
            /// fixing it in the entry name. One binding therefore serves every supported relation.
            /// Arguments are passed by position, so the C# parameter order must match the native
            /// signature exactly: source, destination, length, level, operation. Swapping pSrc and
            /// pDst would compile and still write into the wrong buffer.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_16s", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdInt16(BufferHandle pSrc, BufferHandle pDst, int nLength, short nLevel, ComparisonOperation nrelOp);

            /// <summary>
            /// The in-place variant has a single pSrcDst buffer that is both read and overwritten,
            /// so the original samples are lost after the call. Copy them first if they are still
            /// needed.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_16s_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdInt16InPlace(BufferHandle pSrcDst, int nLength, short nLevel, ComparisonOperation nrelOp);

            /// <summary>
            /// For the complex 16-bit form, nLevel stays a plain short even though each element is
            /// a pair. The threshold is one real scalar, not a complex value.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_16sc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdComplexInt16(BufferHandle pSrc, BufferHandle pDst, int nLength, short nLevel, ComparisonOperation nrelOp);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_16sc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdComplexInt16InPlace(BufferHandle pSrcDst, int nLength, short nLevel, ComparisonOperation nrelOp);

            /// <summary>
            /// The level's managed type tracks the element width: short for the 16-bit forms, float
            /// for the 32f forms and double for the 64f forms. Passing a level of a different width
            /// would need an explicit conversion at the call site.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_32f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdFloat32(BufferHandle pSrc, BufferHandle pDst, int nLength, float nLevel, ComparisonOperation nrelOp);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_32f_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdFloat32InPlace(BufferHandle pSrcDst, int nLength, float nLevel, ComparisonOperation nrelOp);

            /// <summary>
            /// As in the 16sc case, the complex float form takes a real float level. The comparison
            /// is against one number for every element of the complex signal.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_32fc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdComplexFloat32(BufferHandle pSrc, BufferHandle pDst, int nLength, float nLevel, ComparisonOperation nrelOp);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_32fc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdComplexFloat32InPlace(BufferHandle pSrcDst, int nLength, float nLevel, ComparisonOperation nrelOp);

            /// <summary>
            /// Double-precision form. It passes nLevel as a double by value and otherwise follows
            /// the same argument layout as the other generic thresholds.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_64f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdFloat64(BufferHandle pSrc, BufferHandle pDst, int nLength, double nLevel, ComparisonOperation nrelOp);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_64f_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdFloat64InPlace(BufferHandle pSrcDst, int nLength, double nLevel, ComparisonOperation nrelOp);

            /// <summary>
            /// Complex double form with a real double level. Its in-place counterpart below follows
            /// the same rules.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_64fc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdComplexFloat64(BufferHandle pSrc, BufferHandle pDst, int nLength, double nLevel, ComparisonOperation nrelOp);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_64fc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdComplexFloat64InPlace(BufferHandle pSrcDst, int nLength, double nLevel, ComparisonOperation nrelOp);

            /// <summary>
            /// In the LT family, the "less than" relation is fixed by the entry name, so no
            /// ComparisonOperation is passed. Elements below nLevel are replaced by nLevel itself.
            /// For example, with level 5, the input 3, 7 becomes 5, 7.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LT_16s", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanInt16(BufferHandle pSrc, BufferHandle pDst, int nLength, short nLevel);

            /// <summary>
            /// In-place less-than clamp on 16-bit data. After the call, pSrcDst holds no value
            /// below nLevel.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LT_16s_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanInt16InPlace(BufferHandle pSrcDst, int nLength, short nLevel);

            /// <summary>
            /// The complex less-than form still takes a scalar short level. Unlike the LTVal family
            /// further down, there is no separate replacement argument.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LT_16sc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanComplexInt16(BufferHandle pSrc, BufferHandle pDst, int nLength, short nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LT_16sc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanComplexInt16InPlace(BufferHandle pSrcDst, int nLength, short nLevel);

            /// <summary>
            /// This float32 less-than binding has the same four-argument shape as the 16-bit one.
            /// Only the level type changes.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LT_32f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanFloat32(BufferHandle pSrc, BufferHandle pDst, int nLength, float nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LT_32f_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanFloat32InPlace(BufferHandle pSrcDst, int nLength, float nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LT_32fc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanComplexFloat32(BufferHandle pSrc, BufferHandle pDst, int nLength, float nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LT_32fc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanComplexFloat32InPlace(BufferHandle pSrcDst, int nLength, float nLevel);

            /// <summary>
            /// This float64 less-than binding takes a double level. The level keeps full double
            /// precision, with no narrowing to float.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LT_64f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanFloat64(BufferHandle pSrc, BufferHandle pDst, int nLength, double nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LT_64f_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanFloat64InPlace(BufferHandle pSrcDst, int nLength, double nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LT_64fc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanComplexFloat64(BufferHandle pSrc, BufferHandle pDst, int nLength, double nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LT_64fc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanComplexFloat64InPlace(BufferHandle pSrcDst, int nLength, double nLevel);

            /// <summary>
            /// The GT family mirrors LT with the relation reversed: elements above nLevel are
            /// replaced by nLevel. For example, with level 5, the input 3, 7 becomes 3, 5. Chaining
            /// an LT call and a GT call with a low and a high level clamps a signal into that
            /// range.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GT_16s", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanInt16(BufferHandle pSrc, BufferHandle pDst, int nLength, short nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GT_16s_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanInt16InPlace(BufferHandle pSrcDst, int nLength, short nLevel);

            /// <summary>
            /// This complex 16-bit greater-than form again uses a real short level for the
            /// comparison.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GT_16sc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanComplexInt16(BufferHandle pSrc, BufferHandle pDst, int nLength, short nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GT_16sc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanComplexInt16InPlace(BufferHandle pSrcDst, int nLength, short nLevel);

            /// <summary>
            /// This float32 greater-than binding has separate-destination and in-place variants,
            /// like every other type in this group.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GT_32f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanFloat32(BufferHandle pSrc, BufferHandle pDst, int nLength, float nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GT_32f_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanFloat32InPlace(BufferHandle pSrcDst, int nLength, float nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GT_32fc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanComplexFloat32(BufferHandle pSrc, BufferHandle pDst, int nLength, float nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GT_32fc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanComplexFloat32InPlace(BufferHandle pSrcDst, int nLength, float nLevel);

            /// <summary>
            /// This float64 greater-than binding uses the same argument layout as its float32
            /// sibling, widened to double.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GT_64f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanFloat64(BufferHandle pSrc, BufferHandle pDst, int nLength, double nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GT_64f_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanFloat64InPlace(BufferHandle pSrcDst, int nLength, double nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GT_64fc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanComplexFloat64(BufferHandle pSrc, BufferHandle pDst, int nLength, double nLevel);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GT_64fc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanComplexFloat64InPlace(BufferHandle pSrcDst, int nLength, double nLevel);

            /// <summary>
            /// The LTVal family adds nValue, which replaces any element below nLevel, so the level
            /// and the replacement can differ. For example, with level 0 and value -1, the input
            /// -3, 2 becomes -1, 2.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LTVal_16s", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanValueInt16(BufferHandle pSrc, BufferHandle pDst, int nLength, short nLevel, short nValue);

            /// <summary>
            /// This is the in-place form of the 16-bit LTVal call. The level and the replacement
            /// are both shorts and are passed after the length.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LTVal_16s_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanValueInt16InPlace(BufferHandle pSrcDst, int nLength, short nLevel, short nValue);

            /// <summary>
            /// For complex 16-bit data, the replacement is a ShortPair while the level stays a
            /// single short. A replaced element takes both parts of nValue.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LTVal_16sc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanValueComplexInt16(BufferHandle pSrc, BufferHandle pDst, int nLength, short nLevel, ShortPair nValue);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LTVal_16sc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanValueComplexInt16InPlace(BufferHandle pSrcDst, int nLength, short nLevel, ShortPair nValue);

            /// <summary>
            /// This float32 LTVal binding takes a float level and a float replacement. Both are
            /// passed by value after nLength.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LTVal_32f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanValueFloat32(BufferHandle pSrc, BufferHandle pDst, int nLength, float nLevel, float nValue);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LTVal_32f_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanValueFloat32InPlace(BufferHandle pSrcDst, int nLength, float nLevel, float nValue);

            /// <summary>
            /// For complex float32 data, the replacement is a ComplexFloat passed by value, while
            /// the level remains a real float.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LTVal_32fc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanValueComplexFloat32(BufferHandle pSrc, BufferHandle pDst, int nLength, float nLevel, ComplexFloat nValue);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LTVal_32fc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanValueComplexFloat32InPlace(BufferHandle pSrcDst, int nLength, float nLevel, ComplexFloat nValue);

            /// <summary>
            /// This float64 LTVal binding takes a double level and a double replacement.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LTVal_64f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanValueFloat64(BufferHandle pSrc, BufferHandle pDst, int nLength, double nLevel, double nValue);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LTVal_64f_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanValueFloat64InPlace(BufferHandle pSrcDst, int nLength, double nLevel, double nValue);

            /// <summary>
            /// For complex float64 data, the replacement type is ComplexValue rather than
            /// ComplexFloat. Its layout must match the native double-precision complex type for the
            /// by-value marshaling to line up.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LTVal_64fc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanValueComplexFloat64(BufferHandle pSrc, BufferHandle pDst, int nLength, double nLevel, ComplexValue nValue);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_LTVal_64fc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdLessThanValueComplexFloat64InPlace(BufferHandle pSrcDst, int nLength, double nLevel, ComplexValue nValue);

            /// <summary>
            /// The GTVal family replaces elements above nLevel with nValue. For example, with level
            /// 100 and value 0, the input 50, 150 becomes 50, 0.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GTVal_16s", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanValueInt16(BufferHandle pSrc, BufferHandle pDst, int nLength, short nLevel, short nValue);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GTVal_16s_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanValueInt16InPlace(BufferHandle pSrcDst, int nLength, short nLevel, short nValue);

            /// <summary>
            /// For complex 16-bit data, the replacement is a ShortPair, matching the LTVal complex
            /// 16-bit signature.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GTVal_16sc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanValueComplexInt16(BufferHandle pSrc, BufferHandle pDst, int nLength, short nLevel, ShortPair nValue);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GTVal_16sc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanValueComplexInt16InPlace(BufferHandle pSrcDst, int nLength, short nLevel, ShortPair nValue);

            /// <summary>
            /// This float32 GTVal binding uses the same argument order as its LTVal counterpart:
            /// level, then replacement.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GTVal_32f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanValueFloat32(BufferHandle pSrc, BufferHandle pDst, int nLength, float nLevel, float nValue);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GTVal_32f_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanValueFloat32InPlace(BufferHandle pSrcDst, int nLength, float nLevel, float nValue);

            /// <summary>
            /// For complex float32 data, the replacement is a ComplexFloat and the level is a real
            /// float.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GTVal_32fc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanValueComplexFloat32(BufferHandle pSrc, BufferHandle pDst, int nLength, float nLevel, ComplexFloat nValue);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GTVal_32fc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanValueComplexFloat32InPlace(BufferHandle pSrcDst, int nLength, float nLevel, ComplexFloat nValue);

            /// <summary>
            /// This float64 GTVal binding takes a double level and a double replacement.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GTVal_64f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanValueFloat64(BufferHandle pSrc, BufferHandle pDst, int nLength, double nLevel, double nValue);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GTVal_64f_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanValueFloat64InPlace(BufferHandle pSrcDst, int nLength, double nLevel, double nValue);

            /// <summary>
            /// This is the complex float64 greater-than-with-value binding, which uses a
            /// ComplexValue replacement. Its in-place twin follows.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GTVal_64fc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanValueComplexFloat64(BufferHandle pSrc, BufferHandle pDst, int nLength, double nLevel, ComplexValue nValue);

            [DllImport("npps64_100.dll", EntryPoint = "nppsThreshold_GTVal_64fc_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ThresholdGreaterThanValueComplexFloat64InPlace(BufferHandle pSrcDst, int nLength, double nLevel, ComplexValue nValue);
        }
        /// <summary>
        /// XOR of two signals, defined for unsigned 8-, 16- and 32-bit elements only, because XOR
        /// is a bitwise operation.
        /// </summary>
        public static class XorFunctions
        {
            /// <summary>
            /// Combines pSrc1 and pSrc2 element by element and writes the results to pDst. For
            /// example, 0xF0 XOR 0x3C gives 0xCC.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsXor_8u", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo XorUInt8(BufferHandle pSrc1, BufferHandle pSrc2, BufferHandle pDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsXor_16u", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo XorUInt16(BufferHandle pSrc1, BufferHandle pSrc2, BufferHandle pDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsXor_32u", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo XorUInt32(BufferHandle pSrc1, BufferHandle pSrc2, BufferHandle pDst, int nLength);

            /// <summary>
            /// The in-place form reads pSrc and writes the result over pSrcDst, so the second
            /// argument is the one that gets modified. Swapping the two handles changes which
            /// signal is overwritten.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsXor_8u_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo XorUInt8InPlace(BufferHandle pSrc, BufferHandle pSrcDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsXor_16u_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo XorUInt16InPlace(BufferHandle pSrc, BufferHandle pSrcDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsXor_32u_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo XorUInt32InPlace(BufferHandle pSrc, BufferHandle pSrcDst, int nLength);
        }
        /// <summary>
        /// Binds the native routine whose entry name is npps10Log10, for 32-bit signed integers.
        /// The managed name Log10Int32 omits the leading 10 of that entry name.
        /// </summary>
        public static class Log10Functions
        {
            /// <summary>
            /// The Sfs suffix marks an integer routine that takes a scale factor. nScaleFactor is
            /// passed through unchanged, and the native routine applies it to the integer result.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "npps10Log10_32s_Sfs", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo Log10Int32(BufferHandle pSrc, BufferHandle pDst, int nLength, int nScaleFactor);

            /// <summary>
            /// The in-place variant uses the ISfs suffix and overwrites pSrcDst with the scaled
            /// results.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "npps10Log10_32s_ISfs", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo Log10Int32InPlace(BufferHandle pSrcDst, int nLength, int nScaleFactor);
        }
        /// <summary>
        /// Zero fills take only a destination and a length, since there is no input to read. The
        /// group covers more element types than thresholding, including 32- and 64-bit integers and
        /// their complex forms.
        /// </summary>
        public static class ZeroFunctions
        {
            /// <summary>
            /// Zeroes the 8-bit unsigned buffer. The routine only writes, so the previous contents
            /// of pDst do not matter.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsZero_8u", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroUInt8(BufferHandle pDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsZero_16s", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroInt16(BufferHandle pDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsZero_16sc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroComplexInt16(BufferHandle pDst, int nLength);

            /// <summary>
            /// The 32-bit signed zero fill has a complex counterpart right after it, just as the
            /// 16-bit fill does.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsZero_32s", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroInt32(BufferHandle pDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsZero_32sc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroComplexInt32(BufferHandle pDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsZero_32f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroFloat32(BufferHandle pDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsZero_32fc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroComplexFloat32(BufferHandle pDst, int nLength);

            /// <summary>
            /// 64-bit signed integer zero fill. This element type appears only in this group within
            /// this binding set.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsZero_64s", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroInt64(BufferHandle pDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsZero_64sc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroComplexInt64(BufferHandle pDst, int nLength);

            /// <summary>
            /// The double zero fill and its complex form complete the set, using the same
            /// two-argument signature as every other zero fill.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsZero_64f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroFloat64(BufferHandle pDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsZero_64fc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroComplexFloat64(BufferHandle pDst, int nLength);
        }
        /// <summary>
        /// XOR with a single constant is applied to every element, for unsigned 8-, 16- and 32-bit
        /// data. XORing twice with the same constant restores the original values.
        /// </summary>
        public static class XorConstantFunctions
        {
            /// <summary>
            /// Here the constant sits between the source and destination handles, unlike the
            /// two-buffer Xor bindings. For example, with nValue 0x0F, an element 0xF0 becomes
            /// 0xFF.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsXorC_8u", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo XorConstantUInt8(BufferHandle pSrc, byte nValue, BufferHandle pDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsXorC_16u", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo XorConstantUInt16(BufferHandle pSrc, ushort nValue, BufferHandle pDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsXorC_32u", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo XorConstantUInt32(BufferHandle pSrc, uint nValue, BufferHandle pDst, int nLength);

            /// <summary>
            /// In the in-place constant form, nValue comes first, ahead of pSrcDst. The parameter
            /// order differs from the separate-destination form and must not be reordered.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsXorC_8u_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo XorConstantUInt8InPlace(byte nValue, BufferHandle pSrcDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsXorC_16u_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo XorConstantUInt16InPlace(ushort nValue, BufferHandle pSrcDst, int nLength);

            [DllImport("npps64_100.dll", EntryPoint = "nppsXorC_32u_I", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo XorConstantUInt32InPlace(uint nValue, BufferHandle pSrcDst, int nLength);
        }
        /// <summary>
        /// Zero-crossing counting needs caller-supplied scratch memory. First call the matching
        /// BufferSize method with nLength, allocate a buffer of at least the reported size, then
        /// pass it as pBuffer to the counting call along with the same nLength.
        /// </summary>
        public static class ZeroCrossingFunctions
        {
            /// <summary>
            /// The native routine writes the required scratch size into hpBufferSize. It is
            /// marshaled as a pointer to the caller's int, so the caller sees the new value after
            /// return. The size depends on nLength, so query again whenever the length changes.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsZeroCrossingGetBufferSize_16s32f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroCrossingBufferSizeInt16(int nLength, ref int hpBufferSize);

            /// <summary>
            /// The 16s32f suffix pairs 16-bit signed input with 32-bit float output. The count is
            /// written to pZCCounts, and zcType selects how a crossing is counted. pBuffer must
            /// come from a size query made with the same nLength.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsZeroCrossing_16s32f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroCrossingInt16(BufferHandle pSrcDst, int nLength, BufferHandle pZCCounts, ZeroCrossingType zcType, BufferHandle pBuffer);

            /// <summary>
            /// This is the size query for the float32 variant. Its result is not interchangeable
            /// with the 16-bit query, so query each variant separately.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsZeroCrossingGetBufferSize_32f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroCrossingBufferSizeFloat32(int nLength, ref int hpBufferSize);

            /// <summary>
            /// The float32 counting call takes the same argument order as the 16-bit version. Only
            /// the input element type and the size query it pairs with differ.
            /// </summary>
            [DllImport("npps64_100.dll", EntryPoint = "nppsZeroCrossing_32f", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
            public static extern ErrorInfo ZeroCrossingFloat32(BufferHandle pSrcDst, int nLength, BufferHandle pZCCounts, ZeroCrossingType zcType, BufferHandle pBuffer);
        }
    }
}
