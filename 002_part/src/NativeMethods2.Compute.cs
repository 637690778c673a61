using System;
using System.Runtime.InteropServices;

/// <summary>
/// The sparse BLAS compute and conversion entry points, in the overloads their callers use.
/// </summary>
internal static partial class NativeMethods2
{
	[DllImport(SparseDll, EntryPoint = "cusparseZgtsv2StridedBatch")]
	public static extern NativeStatus Zgtsv2StridedBatch(NativeHandle pow, int count4, BufferHandle src, BufferHandle dot, BufferHandle rawdata, BufferHandle over, int width, int height, BufferHandle data);

	[DllImport(SparseDll, EntryPoint = "cusparseSnnz_compress")]
	public static extern NativeStatus NnzCompress(NativeHandle pow, int count4, IntPtr src, BufferHandle dot, BufferHandle rawdata, BufferHandle over, BufferHandle width, float height);

	[DllImport(SparseDll, EntryPoint = "cusparseDnnz_compress")]
	public static extern NativeStatus NnzCompress(NativeHandle pow, int count4, IntPtr src, BufferHandle dot, BufferHandle rawdata, BufferHandle over, BufferHandle width, double height);

	[DllImport(SparseDll, EntryPoint = "cusparseCnnz_compress")]
	public static extern NativeStatus NnzCompress(NativeHandle pow, int count4, IntPtr src, BufferHandle dot, BufferHandle rawdata, BufferHandle over, BufferHandle width, Vector2D height);

	[DllImport(SparseDll, EntryPoint = "cusparseZnnz_compress")]
	public static extern NativeStatus NnzCompress(NativeHandle pow, int count4, IntPtr src, BufferHandle dot, BufferHandle rawdata, BufferHandle over, BufferHandle width, ComplexNumber height);

	[DllImport(SparseDll, EntryPoint = "cusparseScsr2csr_compress")]
	public static extern NativeStatus Csr2csrCompress(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, int start_idx, BufferHandle indexData, BufferHandle coefficients, BufferHandle numTaps, BufferHandle channel, float normalizationFactor);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsr2csr_compress")]
	public static extern NativeStatus Csr2csrCompress(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, int start_idx, BufferHandle indexData, BufferHandle coefficients, BufferHandle numTaps, BufferHandle channel, double normalizationFactor);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsr2csr_compress")]
	public static extern NativeStatus Csr2csrCompress(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, int start_idx, BufferHandle indexData, BufferHandle coefficients, BufferHandle numTaps, BufferHandle channel, Vector2D normalizationFactor);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsr2csr_compress")]
	public static extern NativeStatus Csr2csrCompress(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, int start_idx, BufferHandle indexData, BufferHandle coefficients, BufferHandle numTaps, BufferHandle channel, ComplexNumber normalizationFactor);

	[DllImport(SparseDll, EntryPoint = "cusparseSnnz")]
	public static extern NativeStatus Snnz(NativeHandle pow, Target count4, int width, int height, IntPtr dot, BufferHandle rawdata, int over, BufferHandle indexData, ref int coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseDnnz")]
	public static extern NativeStatus Dnnz(NativeHandle pow, Target count4, int width, int height, IntPtr dot, BufferHandle rawdata, int over, BufferHandle indexData, ref int coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseCnnz")]
	public static extern NativeStatus Cnnz(NativeHandle pow, Target count4, int width, int height, IntPtr dot, BufferHandle rawdata, int over, BufferHandle indexData, ref int coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseZnnz")]
	public static extern NativeStatus Znnz(NativeHandle pow, Target count4, int width, int height, IntPtr dot, BufferHandle rawdata, int over, BufferHandle indexData, ref int coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseSnnz")]
	public static extern NativeStatus Snnz(NativeHandle pow, Target count4, int width, int height, IntPtr dot, BufferHandle rawdata, int over, BufferHandle indexData, BufferHandle coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseDnnz")]
	public static extern NativeStatus Dnnz(NativeHandle pow, Target count4, int width, int height, IntPtr dot, BufferHandle rawdata, int over, BufferHandle indexData, BufferHandle coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseCnnz")]
	public static extern NativeStatus Cnnz(NativeHandle pow, Target count4, int width, int height, IntPtr dot, BufferHandle rawdata, int over, BufferHandle indexData, BufferHandle coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseZnnz")]
	public static extern NativeStatus Znnz(NativeHandle pow, Target count4, int width, int height, IntPtr dot, BufferHandle rawdata, int over, BufferHandle indexData, BufferHandle coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseSdense2csr")]
	public static extern NativeStatus Sdense2csr(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, int over, BufferHandle height, BufferHandle start_idx, BufferHandle indexData, BufferHandle coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseDdense2csr")]
	public static extern NativeStatus Ddense2csr(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, int over, BufferHandle height, BufferHandle start_idx, BufferHandle indexData, BufferHandle coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseCdense2csr")]
	public static extern NativeStatus Cdense2csr(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, int over, BufferHandle height, BufferHandle start_idx, BufferHandle indexData, BufferHandle coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseZdense2csr")]
	public static extern NativeStatus Zdense2csr(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, int over, BufferHandle height, BufferHandle start_idx, BufferHandle indexData, BufferHandle coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseScsr2dense")]
	public static extern NativeStatus Scsr2dense(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, BufferHandle start_idx, int indexData);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsr2dense")]
	public static extern NativeStatus Dcsr2dense(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, BufferHandle start_idx, int indexData);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsr2dense")]
	public static extern NativeStatus Ccsr2dense(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, BufferHandle start_idx, int indexData);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsr2dense")]
	public static extern NativeStatus Zcsr2dense(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, BufferHandle start_idx, int indexData);

	[DllImport(SparseDll, EntryPoint = "cusparseSdense2csc")]
	public static extern NativeStatus Sdense2csc(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, int over, BufferHandle height, BufferHandle start_idx, BufferHandle indexData, BufferHandle coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseDdense2csc")]
	public static extern NativeStatus Ddense2csc(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, int over, BufferHandle height, BufferHandle start_idx, BufferHandle indexData, BufferHandle coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseCdense2csc")]
	public static extern NativeStatus Cdense2csc(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, int over, BufferHandle height, BufferHandle start_idx, BufferHandle indexData, BufferHandle coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseZdense2csc")]
	public static extern NativeStatus Zdense2csc(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, int over, BufferHandle height, BufferHandle start_idx, BufferHandle indexData, BufferHandle coefficients);

	[DllImport(SparseDll, EntryPoint = "cusparseScsc2dense")]
	public static extern NativeStatus Scsc2dense(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, BufferHandle start_idx, int indexData);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsc2dense")]
	public static extern NativeStatus Dcsc2dense(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, BufferHandle start_idx, int indexData);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsc2dense")]
	public static extern NativeStatus Ccsc2dense(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, BufferHandle start_idx, int indexData);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsc2dense")]
	public static extern NativeStatus Zcsc2dense(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, BufferHandle start_idx, int indexData);

	[DllImport(SparseDll, EntryPoint = "cusparseXcoo2csr")]
	public static extern NativeStatus Xcoo2csr(NativeHandle pow, BufferHandle count4, int count42, int width, BufferHandle dot, ExecOptions height);

	[DllImport(SparseDll, EntryPoint = "cusparseScsr2csc")]
	public static extern NativeStatus Scsr2csc(NativeHandle pow, int count4, int width, int over, BufferHandle dot, BufferHandle rawdata, BufferHandle over2, BufferHandle height, BufferHandle indexData, BufferHandle coefficients, Mode2 mode, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsr2csc")]
	public static extern NativeStatus Dcsr2csc(NativeHandle pow, int count4, int width, int over, BufferHandle dot, BufferHandle rawdata, BufferHandle over2, BufferHandle height, BufferHandle indexData, BufferHandle coefficients, Mode2 mode, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsr2csc")]
	public static extern NativeStatus Ccsr2csc(NativeHandle pow, int count4, int width, int over, BufferHandle dot, BufferHandle rawdata, BufferHandle over2, BufferHandle height, BufferHandle indexData, BufferHandle coefficients, Mode2 mode, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsr2csc")]
	public static extern NativeStatus Zcsr2csc(NativeHandle pow, int count4, int width, int over, BufferHandle dot, BufferHandle rawdata, BufferHandle over2, BufferHandle height, BufferHandle indexData, BufferHandle coefficients, Mode2 mode, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseSdense2hyb")]
	public static extern NativeStatus Sdense2hyb(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, int over, BufferHandle height, NativeDeviceHandle context, int indexData, Options options);

	[DllImport(SparseDll, EntryPoint = "cusparseDdense2hyb")]
	public static extern NativeStatus Ddense2hyb(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, int over, BufferHandle height, NativeDeviceHandle context, int indexData, Options options);

	[DllImport(SparseDll, EntryPoint = "cusparseCdense2hyb")]
	public static extern NativeStatus Cdense2hyb(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, int over, BufferHandle height, NativeDeviceHandle context, int indexData, Options options);

	[DllImport(SparseDll, EntryPoint = "cusparseZdense2hyb")]
	public static extern NativeStatus Zdense2hyb(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, int over, BufferHandle height, NativeDeviceHandle context, int indexData, Options options);

	[DllImport(SparseDll, EntryPoint = "cusparseShyb2dense")]
	public static extern NativeStatus Shyb2dense(NativeHandle pow, IntPtr buffer, NativeDeviceHandle context, BufferHandle data, int count);

	[DllImport(SparseDll, EntryPoint = "cusparseDhyb2dense")]
	public static extern NativeStatus Dhyb2dense(NativeHandle pow, IntPtr buffer, NativeDeviceHandle context, BufferHandle data, int count);

	[DllImport(SparseDll, EntryPoint = "cusparseChyb2dense")]
	public static extern NativeStatus Chyb2dense(NativeHandle pow, IntPtr buffer, NativeDeviceHandle context, BufferHandle data, int count);

	[DllImport(SparseDll, EntryPoint = "cusparseZhyb2dense")]
	public static extern NativeStatus Zhyb2dense(NativeHandle pow, IntPtr buffer, NativeDeviceHandle context, BufferHandle data, int count);

	[DllImport(SparseDll, EntryPoint = "cusparseScsr2hyb")]
	public static extern NativeStatus Scsr2hyb(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, NativeDeviceHandle context, int indexData, Options options);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsr2hyb")]
	public static extern NativeStatus Dcsr2hyb(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, NativeDeviceHandle context, int indexData, Options options);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsr2hyb")]
	public static extern NativeStatus Ccsr2hyb(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, NativeDeviceHandle context, int indexData, Options options);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsr2hyb")]
	public static extern NativeStatus Zcsr2hyb(NativeHandle pow, int count4, int width, IntPtr dot, BufferHandle rawdata, BufferHandle over, BufferHandle height, NativeDeviceHandle context, int indexData, Options options);

	[DllImport(SparseDll, EntryPoint = "cusparseXcsrgemmNnz")]
	public static extern NativeStatus XcsrgemmNnz(NativeHandle pow, ContextHandle4 opA, ContextHandle4 opB, int m, int n, int k, IntPtr descrA, int colIndA, BufferHandle rowPtrA, BufferHandle colIndA2, IntPtr descrB, int colIndB, BufferHandle rowPtrB, BufferHandle colIndB2, IntPtr descrC, BufferHandle rowPtrC, BufferHandle nnzC);

	[DllImport(SparseDll, EntryPoint = "cusparseXcsrgemmNnz")]
	public static extern NativeStatus XcsrgemmNnz(NativeHandle pow, ContextHandle4 opA, ContextHandle4 opB, int m, int n, int k, IntPtr descrA, int colIndA, BufferHandle rowPtrA, BufferHandle colIndA2, IntPtr descrB, int colIndB, BufferHandle rowPtrB, BufferHandle colIndB2, IntPtr descrC, BufferHandle rowPtrC, ref int nnzC);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrgemm")]
	public static extern NativeStatus Scsrgemm(NativeHandle pow, ContextHandle4 opA, ContextHandle4 opB, int m, int n, int k, IntPtr descrA, int colIndA, BufferHandle valA, BufferHandle rowPtrA, BufferHandle colIndA2, IntPtr descrB, int colIndB, BufferHandle valB, BufferHandle rowPtrB, BufferHandle colIndB2, IntPtr descrC, BufferHandle valC, BufferHandle rowPtrC, BufferHandle colIndC);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrgemm")]
	public static extern NativeStatus Dcsrgemm(NativeHandle pow, ContextHandle4 opA, ContextHandle4 opB, int m, int n, int k, IntPtr descrA, int colIndA, BufferHandle valA, BufferHandle rowPtrA, BufferHandle colIndA2, IntPtr descrB, int colIndB, BufferHandle valB, BufferHandle rowPtrB, BufferHandle colIndB2, IntPtr descrC, BufferHandle valC, BufferHandle rowPtrC, BufferHandle colIndC);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrgemm")]
	public static extern NativeStatus Ccsrgemm(NativeHandle pow, ContextHandle4 opA, ContextHandle4 opB, int m, int n, int k, IntPtr descrA, int colIndA, BufferHandle valA, BufferHandle rowPtrA, BufferHandle colIndA2, IntPtr descrB, int colIndB, BufferHandle valB, BufferHandle rowPtrB, BufferHandle colIndB2, IntPtr descrC, BufferHandle valC, BufferHandle rowPtrC, BufferHandle colIndC);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrgemm")]
	public static extern NativeStatus Zcsrgemm(NativeHandle pow, ContextHandle4 opA, ContextHandle4 opB, int m, int n, int k, IntPtr descrA, int colIndA, BufferHandle valA, BufferHandle rowPtrA, BufferHandle colIndA2, IntPtr descrB, int colIndB, BufferHandle valB, BufferHandle rowPtrB, BufferHandle colIndB2, IntPtr descrC, BufferHandle valC, BufferHandle rowPtrC, BufferHandle colIndC);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrgemm2_bufferSizeExt")]
	public static extern NativeStatus Csrgemm2BufferSizeExt(NativeHandle pow, int m, int n, int k, ref float alpha, IntPtr descrA, int nnzA, BufferHandle rowPtrA, BufferHandle colIndA, IntPtr descrB, int nnzB, BufferHandle rowPtrB, BufferHandle colIndB, ref float beta, IntPtr descrD, int nnzD, BufferHandle rowPtrD, BufferHandle colIndD, IntPtr layout, ref NativeSize result);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrgemm2_bufferSizeExt")]
	public static extern NativeStatus Csrgemm2BufferSizeExt(NativeHandle pow, int m, int n, int k, ref double alpha, IntPtr descrA, int nnzA, BufferHandle rowPtrA, BufferHandle colIndA, IntPtr descrB, int nnzB, BufferHandle rowPtrB, BufferHandle colIndB, ref double beta, IntPtr descrD, int nnzD, BufferHandle rowPtrD, BufferHandle colIndD, IntPtr layout, ref NativeSize result);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrgemm2_bufferSizeExt")]
	public static extern NativeStatus Csrgemm2BufferSizeExt(NativeHandle pow, int m, int n, int k, ref Vector2D alpha, IntPtr descrA, int nnzA, BufferHandle rowPtrA, BufferHandle colIndA, IntPtr descrB, int nnzB, BufferHandle rowPtrB, BufferHandle colIndB, ref Vector2D beta, IntPtr descrD, int nnzD, BufferHandle rowPtrD, BufferHandle colIndD, IntPtr layout, ref NativeSize result);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrgemm2_bufferSizeExt")]
	public static extern NativeStatus Csrgemm2BufferSizeExt(NativeHandle pow, int m, int n, int k, ref ComplexNumber alpha, IntPtr descrA, int nnzA, BufferHandle rowPtrA, BufferHandle colIndA, IntPtr descrB, int nnzB, BufferHandle rowPtrB, BufferHandle colIndB, ref ComplexNumber beta, IntPtr descrD, int nnzD, BufferHandle rowPtrD, BufferHandle colIndD, IntPtr layout, ref NativeSize result);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrgemm2_bufferSizeExt")]
	public static extern NativeStatus Scsrgemm2BufferSizeExt(NativeHandle pow, int m, int n, int k, BufferHandle alpha, IntPtr descrA, int nnzA, BufferHandle rowPtrA, BufferHandle colIndA, IntPtr descrB, int nnzB, BufferHandle rowPtrB, BufferHandle colIndB, BufferHandle beta, IntPtr descrD, int nnzD, BufferHandle rowPtrD, BufferHandle colIndD, IntPtr layout, ref NativeSize result);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrgemm2_bufferSizeExt")]
	public static extern NativeStatus Dcsrgemm2BufferSizeExt(NativeHandle pow, int m, int n, int k, BufferHandle alpha, IntPtr descrA, int nnzA, BufferHandle rowPtrA, BufferHandle colIndA, IntPtr descrB, int nnzB, BufferHandle rowPtrB, BufferHandle colIndB, BufferHandle beta, IntPtr descrD, int nnzD, BufferHandle rowPtrD, BufferHandle colIndD, IntPtr layout, ref NativeSize result);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrgemm2_bufferSizeExt")]
	public static extern NativeStatus Ccsrgemm2BufferSizeExt(NativeHandle pow, int m, int n, int k, BufferHandle alpha, IntPtr descrA, int nnzA, BufferHandle rowPtrA, BufferHandle colIndA, IntPtr descrB, int nnzB, BufferHandle rowPtrB, BufferHandle colIndB, BufferHandle beta, IntPtr descrD, int nnzD, BufferHandle rowPtrD, BufferHandle colIndD, IntPtr layout, ref NativeSize result);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrgemm2_bufferSizeExt")]
	public static extern NativeStatus Zcsrgemm2BufferSizeExt(NativeHandle pow, int m, int n, int k, BufferHandle alpha, IntPtr descrA, int nnzA, BufferHandle rowPtrA, BufferHandle colIndA, IntPtr descrB, int nnzB, BufferHandle rowPtrB, BufferHandle colIndB, BufferHandle beta, IntPtr descrD, int nnzD, BufferHandle rowPtrD, BufferHandle colIndD, IntPtr layout, ref NativeSize result);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrgemm2")]
	public static extern NativeStatus Csrgemm2(NativeHandle pow, int m, int n, int k, ref float alpha, IntPtr descrA, int nnzA, BufferHandle valA, BufferHandle rowPtrA, BufferHandle colIndA, IntPtr descrB, int nnzB, BufferHandle valB, BufferHandle rowPtrB, BufferHandle colIndB, ref float beta, IntPtr descrD, int nnzD, BufferHandle valD, BufferHandle rowPtrD, BufferHandle colIndD, IntPtr descrC, BufferHandle valC, BufferHandle rowPtrC, BufferHandle colIndC, IntPtr layout, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrgemm2")]
	public static extern NativeStatus Csrgemm2(NativeHandle pow, int m, int n, int k, ref double alpha, IntPtr descrA, int nnzA, BufferHandle valA, BufferHandle rowPtrA, BufferHandle colIndA, IntPtr descrB, int nnzB, BufferHandle valB, BufferHandle rowPtrB, BufferHandle colIndB, ref double beta, IntPtr descrD, int nnzD, BufferHandle valD, BufferHandle rowPtrD, BufferHandle colIndD, IntPtr descrC, BufferHandle valC, BufferHandle rowPtrC, BufferHandle colIndC, IntPtr layout, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrgemm2")]
	public static extern NativeStatus Csrgemm2(NativeHandle pow, int m, int n, int k, ref Vector2D alpha, IntPtr descrA, int nnzA, BufferHandle valA, BufferHandle rowPtrA, BufferHandle colIndA, IntPtr descrB, int nnzB, BufferHandle valB, BufferHandle rowPtrB, BufferHandle colIndB, ref Vector2D beta, IntPtr descrD, int nnzD, BufferHandle valD, BufferHandle rowPtrD, BufferHandle colIndD, IntPtr descrC, BufferHandle valC, BufferHandle rowPtrC, BufferHandle colIndC, IntPtr layout, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrgemm2")]
	public static extern NativeStatus Csrgemm2(NativeHandle pow, int m, int n, int k, ref ComplexNumber alpha, IntPtr descrA, int nnzA, BufferHandle valA, BufferHandle rowPtrA, BufferHandle colIndA, IntPtr descrB, int nnzB, BufferHandle valB, BufferHandle rowPtrB, BufferHandle colIndB, ref ComplexNumber beta, IntPtr descrD, int nnzD, BufferHandle valD, BufferHandle rowPtrD, BufferHandle colIndD, IntPtr descrC, BufferHandle valC, BufferHandle rowPtrC, BufferHandle colIndC, IntPtr layout, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrgemm2")]
	public static extern NativeStatus Scsrgemm2(NativeHandle pow, int rows, int columns, int depth, BufferHandle alpha, IntPtr descriptorA, int countA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, IntPtr descriptorB, int countB, BufferHandle valuesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB, BufferHandle beta, IntPtr descriptorD, int countD, BufferHandle valuesD, BufferHandle rowOffsetsD, BufferHandle columnIndicesD, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC, IntPtr layout, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrgemm2")]
	public static extern NativeStatus Dcsrgemm2(NativeHandle pow, int rows, int columns, int depth, BufferHandle alpha, IntPtr descriptorA, int countA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, IntPtr descriptorB, int countB, BufferHandle valuesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB, BufferHandle beta, IntPtr descriptorD, int countD, BufferHandle valuesD, BufferHandle rowOffsetsD, BufferHandle columnIndicesD, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC, IntPtr layout, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrgemm2")]
	public static extern NativeStatus Ccsrgemm2(NativeHandle pow, int rows, int columns, int depth, BufferHandle alpha, IntPtr descriptorA, int countA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, IntPtr descriptorB, int countB, BufferHandle valuesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB, BufferHandle beta, IntPtr descriptorD, int countD, BufferHandle valuesD, BufferHandle rowOffsetsD, BufferHandle columnIndicesD, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC, IntPtr layout, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrgemm2")]
	public static extern NativeStatus Zcsrgemm2(NativeHandle pow, int rows, int columns, int depth, BufferHandle alpha, IntPtr descriptorA, int countA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, IntPtr descriptorB, int countB, BufferHandle valuesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB, BufferHandle beta, IntPtr descriptorD, int countD, BufferHandle valuesD, BufferHandle rowOffsetsD, BufferHandle columnIndicesD, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC, IntPtr layout, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseXcsrgemm2Nnz")]
	public static extern NativeStatus Xcsrgemm2Nnz(NativeHandle pow, int rows, int columns, int depth, IntPtr descriptorA, int countA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, IntPtr descriptorB, int countB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB, IntPtr descriptorD, int countD, BufferHandle rowOffsetsD, BufferHandle columnIndicesD, IntPtr descriptorC, BufferHandle rowOffsetsC, BufferHandle totalCount, IntPtr layout, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseXcsrgemm2Nnz")]
	public static extern NativeStatus Xcsrgemm2Nnz(NativeHandle pow, int rows, int columns, int depth, IntPtr descriptorA, int countA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, IntPtr descriptorB, int countB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB, IntPtr descriptorD, int countD, BufferHandle rowOffsetsD, BufferHandle columnIndicesD, IntPtr descriptorC, BufferHandle rowOffsetsC, ref int totalCount, IntPtr layout, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseXcsrgeamNnz")]
	public static extern NativeStatus XcsrgeamNnz(NativeHandle pow, int rows, int columns, IntPtr descriptorA, int columnIndicesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA2, IntPtr descriptorB, int columnIndicesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB2, IntPtr descriptorC, BufferHandle rowOffsetsC, BufferHandle totalCount);

	[DllImport(SparseDll, EntryPoint = "cusparseXcsrgeamNnz")]
	public static extern NativeStatus XcsrgeamNnz(NativeHandle pow, int rows, int columns, IntPtr descriptorA, int columnIndicesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA2, IntPtr descriptorB, int columnIndicesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB2, IntPtr descriptorC, BufferHandle rowOffsetsC, ref int totalCount);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrgeam")]
	public static extern NativeStatus Csrgeam(NativeHandle pow, int rows, int columns, ref float alpha, IntPtr descriptorA, int columnIndicesA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA2, ref float beta, IntPtr descriptorB, int columnIndicesB, BufferHandle valuesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB2, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrgeam")]
	public static extern NativeStatus Csrgeam(NativeHandle pow, int rows, int columns, ref double alpha, IntPtr descriptorA, int columnIndicesA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA2, ref double beta, IntPtr descriptorB, int columnIndicesB, BufferHandle valuesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB2, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrgeam")]
	public static extern NativeStatus Csrgeam(NativeHandle pow, int rows, int columns, ref Vector2D alpha, IntPtr descriptorA, int columnIndicesA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA2, ref Vector2D beta, IntPtr descriptorB, int columnIndicesB, BufferHandle valuesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB2, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrgeam")]
	public static extern NativeStatus Csrgeam(NativeHandle pow, int rows, int columns, ref ComplexNumber alpha, IntPtr descriptorA, int columnIndicesA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA2, ref ComplexNumber beta, IntPtr descriptorB, int columnIndicesB, BufferHandle valuesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB2, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrgeam")]
	public static extern NativeStatus Scsrgeam(NativeHandle pow, int rows, int columns, BufferHandle alpha, IntPtr descriptorA, int columnIndicesA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA2, BufferHandle beta, IntPtr descriptorB, int columnIndicesB, BufferHandle valuesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB2, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrgeam")]
	public static extern NativeStatus Dcsrgeam(NativeHandle pow, int rows, int columns, BufferHandle alpha, IntPtr descriptorA, int columnIndicesA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA2, BufferHandle beta, IntPtr descriptorB, int columnIndicesB, BufferHandle valuesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB2, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrgeam")]
	public static extern NativeStatus Ccsrgeam(NativeHandle pow, int rows, int columns, BufferHandle alpha, IntPtr descriptorA, int columnIndicesA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA2, BufferHandle beta, IntPtr descriptorB, int columnIndicesB, BufferHandle valuesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB2, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrgeam")]
	public static extern NativeStatus Zcsrgeam(NativeHandle pow, int rows, int columns, BufferHandle alpha, IntPtr descriptorA, int columnIndicesA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA2, BufferHandle beta, IntPtr descriptorB, int columnIndicesB, BufferHandle valuesB, BufferHandle rowOffsetsB, BufferHandle columnIndicesB2, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrcolor")]
	public static extern NativeStatus Csrcolor(NativeHandle pow, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, ref float threshold, ref int count, BufferHandle outputOffsets, BufferHandle outputIndices, IntPtr output);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrcolor")]
	public static extern NativeStatus Csrcolor(NativeHandle pow, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, ref double threshold, ref int count, BufferHandle outputOffsets, BufferHandle outputIndices, IntPtr output);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrcolor")]
	public static extern NativeStatus Scsrcolor(NativeHandle pow, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, ref float threshold, ref int count, BufferHandle outputOffsets, BufferHandle outputIndices, IntPtr output);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrcolor")]
	public static extern NativeStatus Dcsrcolor(NativeHandle pow, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, ref double threshold, ref int count, BufferHandle outputOffsets, BufferHandle outputIndices, IntPtr output);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrcolor")]
	public static extern NativeStatus Scsrcolor(NativeHandle pow, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, BufferHandle threshold, BufferHandle count, BufferHandle outputOffsets, BufferHandle outputIndices, IntPtr output);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrcolor")]
	public static extern NativeStatus Dcsrcolor(NativeHandle pow, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, BufferHandle threshold, BufferHandle count, BufferHandle outputOffsets, BufferHandle outputIndices, IntPtr output);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrcolor")]
	public static extern NativeStatus Ccsrcolor(NativeHandle pow, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, BufferHandle threshold, BufferHandle count, BufferHandle outputOffsets, BufferHandle outputIndices, IntPtr output);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrcolor")]
	public static extern NativeStatus Zcsrcolor(NativeHandle pow, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, BufferHandle threshold, BufferHandle count, BufferHandle outputOffsets, BufferHandle outputIndices, IntPtr output);

	[DllImport(SparseDll, EntryPoint = "cusparseShyb2csr")]
	public static extern NativeStatus Shyb2csr(NativeHandle pow, IntPtr descriptor, NativeDeviceHandle context, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices);

	[DllImport(SparseDll, EntryPoint = "cusparseDhyb2csr")]
	public static extern NativeStatus Dhyb2csr(NativeHandle pow, IntPtr descriptor, NativeDeviceHandle context, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices);

	[DllImport(SparseDll, EntryPoint = "cusparseChyb2csr")]
	public static extern NativeStatus Chyb2csr(NativeHandle pow, IntPtr descriptor, NativeDeviceHandle context, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices);

	[DllImport(SparseDll, EntryPoint = "cusparseZhyb2csr")]
	public static extern NativeStatus Zhyb2csr(NativeHandle pow, IntPtr descriptor, NativeDeviceHandle context, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices);

	[DllImport(SparseDll, EntryPoint = "cusparseScsc2hyb")]
	public static extern NativeStatus Scsc2hyb(NativeHandle pow, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, NativeDeviceHandle context, int flags, Options options);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsc2hyb")]
	public static extern NativeStatus Dcsc2hyb(NativeHandle pow, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, NativeDeviceHandle context, int flags, Options options);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsc2hyb")]
	public static extern NativeStatus Ccsc2hyb(NativeHandle pow, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, NativeDeviceHandle context, int flags, Options options);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsc2hyb")]
	public static extern NativeStatus Zcsc2hyb(NativeHandle pow, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, NativeDeviceHandle context, int flags, Options options);

	[DllImport(SparseDll, EntryPoint = "cusparseShyb2csc")]
	public static extern NativeStatus Shyb2csc(NativeHandle pow, IntPtr descriptor, NativeDeviceHandle context, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices);

	[DllImport(SparseDll, EntryPoint = "cusparseDhyb2csc")]
	public static extern NativeStatus Dhyb2csc(NativeHandle pow, IntPtr descriptor, NativeDeviceHandle context, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices);

	[DllImport(SparseDll, EntryPoint = "cusparseChyb2csc")]
	public static extern NativeStatus Chyb2csc(NativeHandle pow, IntPtr descriptor, NativeDeviceHandle context, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices);

	[DllImport(SparseDll, EntryPoint = "cusparseZhyb2csc")]
	public static extern NativeStatus Zhyb2csc(NativeHandle pow, IntPtr descriptor, NativeDeviceHandle context, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices);

	[DllImport(SparseDll, EntryPoint = "cusparseXcsr2bsrNnz")]
	public static extern NativeStatus Xcsr2bsrNnz(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptorA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, int blockSize, IntPtr descriptorC, BufferHandle rowOffsetsC, BufferHandle totalCount);

	[DllImport(SparseDll, EntryPoint = "cusparseXcsr2bsrNnz")]
	public static extern NativeStatus Xcsr2bsrNnz(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptorA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, int blockSize, IntPtr descriptorC, BufferHandle rowOffsetsC, ref int totalCount);

	[DllImport(SparseDll, EntryPoint = "cusparseScsr2bsr")]
	public static extern NativeStatus Scsr2bsr(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptorA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, int blockSize, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsr2bsr")]
	public static extern NativeStatus Dcsr2bsr(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptorA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, int blockSize, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsr2bsr")]
	public static extern NativeStatus Ccsr2bsr(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptorA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, int blockSize, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsr2bsr")]
	public static extern NativeStatus Zcsr2bsr(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptorA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, int blockSize, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseSbsr2csr")]
	public static extern NativeStatus Sbsr2csr(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptorA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, int blockSize, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseDbsr2csr")]
	public static extern NativeStatus Dbsr2csr(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptorA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, int blockSize, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseCbsr2csr")]
	public static extern NativeStatus Cbsr2csr(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptorA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, int blockSize, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseZbsr2csr")]
	public static extern NativeStatus Zbsr2csr(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptorA, BufferHandle valuesA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, int blockSize, IntPtr descriptorC, BufferHandle valuesC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseSgebsr2gebsc_bufferSizeExt")]
	public static extern NativeStatus Sgebsr2gebscBufferSizeExt(NativeHandle pow, int rows, int columns, int columnIndices, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, int blockRows, int blockColumns, ref NativeSize size);

	[DllImport(SparseDll, EntryPoint = "cusparseDgebsr2gebsc_bufferSizeExt")]
	public static extern NativeStatus Dgebsr2gebscBufferSizeExt(NativeHandle pow, int rows, int columns, int columnIndices, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, int blockRows, int blockColumns, ref NativeSize size);

	[DllImport(SparseDll, EntryPoint = "cusparseCgebsr2gebsc_bufferSizeExt")]
	public static extern NativeStatus Cgebsr2gebscBufferSizeExt(NativeHandle pow, int rows, int columns, int columnIndices, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, int blockRows, int blockColumns, ref NativeSize size);

	[DllImport(SparseDll, EntryPoint = "cusparseZgebsr2gebsc_bufferSizeExt")]
	public static extern NativeStatus Zgebsr2gebscBufferSizeExt(NativeHandle pow, int rows, int columns, int columnIndices, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, int blockRows, int blockColumns, ref NativeSize size);

	[DllImport(SparseDll, EntryPoint = "cusparseScsr2gebsr_bufferSizeExt")]
	public static extern NativeStatus Scsr2gebsrBufferSizeExt(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, int blockRows, int blockColumns, ref NativeSize size);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsr2gebsr_bufferSizeExt")]
	public static extern NativeStatus Dcsr2gebsrBufferSizeExt(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, int blockRows, int blockColumns, ref NativeSize size);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsr2gebsr_bufferSizeExt")]
	public static extern NativeStatus Ccsr2gebsrBufferSizeExt(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, int blockRows, int blockColumns, ref NativeSize size);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsr2gebsr_bufferSizeExt")]
	public static extern NativeStatus Zcsr2gebsrBufferSizeExt(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, int blockRows, int blockColumns, ref NativeSize size);

	[DllImport(SparseDll, EntryPoint = "cusparseSgebsr2gebsr_bufferSizeExt")]
	public static extern NativeStatus Sgebsr2gebsrBufferSizeExt(NativeHandle pow, Target target, int rows, int columns, int columnIndices, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, int sourceBlockRows, int sourceBlockColumns, int targetBlockRows, int targetBlockColumns, ref NativeSize size);

	[DllImport(SparseDll, EntryPoint = "cusparseDgebsr2gebsr_bufferSizeExt")]
	public static extern NativeStatus Dgebsr2gebsrBufferSizeExt(NativeHandle pow, Target target, int rows, int columns, int columnIndices, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, int sourceBlockRows, int sourceBlockColumns, int targetBlockRows, int targetBlockColumns, ref NativeSize size);

	[DllImport(SparseDll, EntryPoint = "cusparseCgebsr2gebsr_bufferSizeExt")]
	public static extern NativeStatus Cgebsr2gebsrBufferSizeExt(NativeHandle pow, Target target, int rows, int columns, int columnIndices, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, int sourceBlockRows, int sourceBlockColumns, int targetBlockRows, int targetBlockColumns, ref NativeSize size);

	[DllImport(SparseDll, EntryPoint = "cusparseZgebsr2gebsr_bufferSizeExt")]
	public static extern NativeStatus Zgebsr2gebsrBufferSizeExt(NativeHandle pow, Target target, int rows, int columns, int columnIndices, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, int sourceBlockRows, int sourceBlockColumns, int targetBlockRows, int targetBlockColumns, ref NativeSize size);

	[DllImport(SparseDll, EntryPoint = "cusparseSgebsr2gebsc")]
	public static extern NativeStatus Sgebsr2gebsc(NativeHandle pow, int rows, int columns, int count, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, int blockRows, int blockColumns, BufferHandle outputValues, BufferHandle outputOffsets, BufferHandle outputIndices, Mode2 mode, ExecOptions options, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseDgebsr2gebsc")]
	public static extern NativeStatus Dgebsr2gebsc(NativeHandle pow, int rows, int columns, int count, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, int blockRows, int blockColumns, BufferHandle outputValues, BufferHandle outputOffsets, BufferHandle outputIndices, Mode2 mode, ExecOptions options, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseCgebsr2gebsc")]
	public static extern NativeStatus Cgebsr2gebsc(NativeHandle pow, int rows, int columns, int count, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, int blockRows, int blockColumns, BufferHandle outputValues, BufferHandle outputOffsets, BufferHandle outputIndices, Mode2 mode, ExecOptions options, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseZgebsr2gebsc")]
	public static extern NativeStatus Zgebsr2gebsc(NativeHandle pow, int rows, int columns, int count, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, int blockRows, int blockColumns, BufferHandle outputValues, BufferHandle outputOffsets, BufferHandle outputIndices, Mode2 mode, ExecOptions options, BufferHandle buffer);

	[DllImport(SparseDll, EntryPoint = "cusparseXgebsr2csr")]
	public static extern NativeStatus Xgebsr2csr(NativeHandle pow, Target target, int rows, int columns, IntPtr descriptorA, BufferHandle rowOffsetsA, BufferHandle columnIndicesA, int blockRows, int blockColumns, IntPtr descriptorC, BufferHandle rowOffsetsC, BufferHandle columnIndicesC);

	[DllImport(SparseDll, EntryPoint = "cusparseCreate")]
	public static extern NativeStatus Create(ref NativeHandle handle);

	[DllImport(SparseDll, EntryPoint = "cusparseDestroy")]
	public static extern NativeStatus Destroy(NativeHandle handle);

	[DllImport(SparseDll, EntryPoint = "cusparseSetStream")]
	public static extern NativeStatus SetStream(NativeHandle handle, Handle config);

	[DllImport(SparseDll, EntryPoint = "cusparseGetStream")]
	public static extern NativeStatus GetStream(NativeHandle handle, ref Handle config);

	[DllImport(SparseDll, EntryPoint = "cusparseGetVersion")]
	public static extern NativeStatus GetVersion(NativeHandle handle, ref int version);

	[DllImport(SparseDll, EntryPoint = "cusparseGetPointerMode")]
	public static extern NativeStatus GetPointerMode(NativeHandle handle, ref SessionFlags flags);

	[DllImport(SparseDll, EntryPoint = "cusparseSetPointerMode")]
	public static extern NativeStatus SetPointerMode(NativeHandle handle, SessionFlags flags);

	[DllImport(SparseDll, EntryPoint = "cusparseGetLevelInfo")]
	public static extern NativeStatus GetLevelInfo(NativeHandle handle, IntPtr shape, ref int count, ref BufferHandle offsetsBuffer, ref BufferHandle indicesBuffer);

	[DllImport(SparseDll, EntryPoint = "cusparseSaxpyi")]
	public static extern NativeStatus Axpyi(NativeHandle handle, int indices, ref float alpha, BufferHandle values, BufferHandle indices2, BufferHandle target, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseDaxpyi")]
	public static extern NativeStatus Axpyi(NativeHandle handle, int indices, ref double alpha, BufferHandle values, BufferHandle indices2, BufferHandle target, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseCaxpyi")]
	public static extern NativeStatus Axpyi(NativeHandle handle, int indices, ref Vector2D alpha, BufferHandle values, BufferHandle indices2, BufferHandle target, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseZaxpyi")]
	public static extern NativeStatus Axpyi(NativeHandle handle, int indices, ref ComplexNumber alpha, BufferHandle values, BufferHandle indices2, BufferHandle target, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseSaxpyi")]
	public static extern NativeStatus Saxpyi(NativeHandle handle, int indices, BufferHandle alpha, BufferHandle values, BufferHandle indices2, BufferHandle target, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseDaxpyi")]
	public static extern NativeStatus Daxpyi(NativeHandle handle, int indices, BufferHandle alpha, BufferHandle values, BufferHandle indices2, BufferHandle target, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseCaxpyi")]
	public static extern NativeStatus Caxpyi(NativeHandle handle, int indices, BufferHandle alpha, BufferHandle values, BufferHandle indices2, BufferHandle target, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseZaxpyi")]
	public static extern NativeStatus Zaxpyi(NativeHandle handle, int indices, BufferHandle alpha, BufferHandle values, BufferHandle indices2, BufferHandle target, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseSdoti")]
	public static extern NativeStatus Doti(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle source, ref float result, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseDdoti")]
	public static extern NativeStatus Doti(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle source, ref double result, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseCdoti")]
	public static extern NativeStatus Doti(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle source, ref Vector2D result, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseZdoti")]
	public static extern NativeStatus Doti(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle source, ref ComplexNumber result, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseSdoti")]
	public static extern NativeStatus Sdoti(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle source, BufferHandle result, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseDdoti")]
	public static extern NativeStatus Ddoti(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle source, BufferHandle result, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseCdoti")]
	public static extern NativeStatus Cdoti(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle source, BufferHandle result, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseZdoti")]
	public static extern NativeStatus Zdoti(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle source, BufferHandle result, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseCdotci")]
	public static extern NativeStatus Dotci(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle source, ref Vector2D result, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseZdotci")]
	public static extern NativeStatus Dotci(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle source, ref ComplexNumber result, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseCdotci")]
	public static extern NativeStatus Cdotci(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle source, BufferHandle result, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseZdotci")]
	public static extern NativeStatus Zdotci(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle source, BufferHandle result, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseSgthr")]
	public static extern NativeStatus Sgthr(NativeHandle handle, int indices, BufferHandle source, BufferHandle values, BufferHandle indices2, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseDgthr")]
	public static extern NativeStatus Dgthr(NativeHandle handle, int indices, BufferHandle source, BufferHandle values, BufferHandle indices2, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseCgthr")]
	public static extern NativeStatus Cgthr(NativeHandle handle, int indices, BufferHandle source, BufferHandle values, BufferHandle indices2, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseZgthr")]
	public static extern NativeStatus Zgthr(NativeHandle handle, int indices, BufferHandle source, BufferHandle values, BufferHandle indices2, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseSgthrz")]
	public static extern NativeStatus Sgthrz(NativeHandle handle, int indices, BufferHandle source, BufferHandle values, BufferHandle indices2, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseDgthrz")]
	public static extern NativeStatus Dgthrz(NativeHandle handle, int indices, BufferHandle source, BufferHandle values, BufferHandle indices2, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseCgthrz")]
	public static extern NativeStatus Cgthrz(NativeHandle handle, int indices, BufferHandle source, BufferHandle values, BufferHandle indices2, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseZgthrz")]
	public static extern NativeStatus Zgthrz(NativeHandle handle, int indices, BufferHandle source, BufferHandle values, BufferHandle indices2, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseSsctr")]
	public static extern NativeStatus Ssctr(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle target, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseDsctr")]
	public static extern NativeStatus Dsctr(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle target, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseCsctr")]
	public static extern NativeStatus Csctr(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle target, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseZsctr")]
	public static extern NativeStatus Zsctr(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle target, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseSroti")]
	public static extern NativeStatus Roti(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle target, ref float cosine, ref float sine, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseDroti")]
	public static extern NativeStatus Roti(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle target, ref double cosine, ref double sine, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseSroti")]
	public static extern NativeStatus Sroti(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle target, BufferHandle cosine, BufferHandle sine, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseDroti")]
	public static extern NativeStatus Droti(NativeHandle handle, int indices, BufferHandle values, BufferHandle indices2, BufferHandle target, BufferHandle cosine, BufferHandle sine, ExecOptions options);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrmv")]
	public static extern NativeStatus Csrmv(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, ref float alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, ref float beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrmv")]
	public static extern NativeStatus Csrmv(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, ref double alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, ref double beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrmv")]
	public static extern NativeStatus Csrmv(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, ref Vector2D alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, ref Vector2D beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrmv")]
	public static extern NativeStatus Csrmv(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, ref ComplexNumber alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, ref ComplexNumber beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrmv")]
	public static extern NativeStatus Scsrmv(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, BufferHandle alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, BufferHandle beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrmv")]
	public static extern NativeStatus Dcsrmv(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, BufferHandle alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, BufferHandle beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrmv")]
	public static extern NativeStatus Ccsrmv(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, BufferHandle alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, BufferHandle beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrmv")]
	public static extern NativeStatus Zcsrmv(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, BufferHandle alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, BufferHandle beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseSgemvi")]
	public static extern NativeStatus Gemvi(NativeHandle handle, ContextHandle4 context, int rows, int columns, ref float alpha, BufferHandle matrix, int leadingDimension, int count, BufferHandle values, BufferHandle indices, ref float beta, BufferHandle result, ExecOptions options, BufferHandle workspace);

	[DllImport(SparseDll, EntryPoint = "cusparseDgemvi")]
	public static extern NativeStatus Gemvi(NativeHandle handle, ContextHandle4 context, int rows, int columns, ref double alpha, BufferHandle matrix, int leadingDimension, int count, BufferHandle values, BufferHandle indices, ref double beta, BufferHandle result, ExecOptions options, BufferHandle workspace);

	[DllImport(SparseDll, EntryPoint = "cusparseCgemvi")]
	public static extern NativeStatus Gemvi(NativeHandle handle, ContextHandle4 context, int rows, int columns, ref Vector2D alpha, BufferHandle matrix, int leadingDimension, int count, BufferHandle values, BufferHandle indices, ref Vector2D beta, BufferHandle result, ExecOptions options, BufferHandle workspace);

	[DllImport(SparseDll, EntryPoint = "cusparseZgemvi")]
	public static extern NativeStatus Gemvi(NativeHandle handle, ContextHandle4 context, int rows, int columns, ref ComplexNumber alpha, BufferHandle matrix, int leadingDimension, int count, BufferHandle values, BufferHandle indices, ref ComplexNumber beta, BufferHandle result, ExecOptions options, BufferHandle workspace);

	[DllImport(SparseDll, EntryPoint = "cusparseSgemvi")]
	public static extern NativeStatus Sgemvi(NativeHandle handle, ContextHandle4 context, int rows, int columns, BufferHandle alpha, BufferHandle matrix, int leadingDimension, int count, BufferHandle values, BufferHandle indices, BufferHandle beta, BufferHandle result, ExecOptions options, BufferHandle workspace);

	[DllImport(SparseDll, EntryPoint = "cusparseDgemvi")]
	public static extern NativeStatus Dgemvi(NativeHandle handle, ContextHandle4 context, int rows, int columns, BufferHandle alpha, BufferHandle matrix, int leadingDimension, int count, BufferHandle values, BufferHandle indices, BufferHandle beta, BufferHandle result, ExecOptions options, BufferHandle workspace);

	[DllImport(SparseDll, EntryPoint = "cusparseCgemvi")]
	public static extern NativeStatus Cgemvi(NativeHandle handle, ContextHandle4 context, int rows, int columns, BufferHandle alpha, BufferHandle matrix, int leadingDimension, int count, BufferHandle values, BufferHandle indices, BufferHandle beta, BufferHandle result, ExecOptions options, BufferHandle workspace);

	[DllImport(SparseDll, EntryPoint = "cusparseZgemvi")]
	public static extern NativeStatus Zgemvi(NativeHandle handle, ContextHandle4 context, int rows, int columns, BufferHandle alpha, BufferHandle matrix, int leadingDimension, int count, BufferHandle values, BufferHandle indices, BufferHandle beta, BufferHandle result, ExecOptions options, BufferHandle workspace);

	[DllImport(SparseDll, EntryPoint = "cusparseSgemvi_bufferSize")]
	public static extern NativeStatus SgemviBufferSize(NativeHandle handle, ContextHandle4 context, int rows, int columns, int count, ref int result);

	[DllImport(SparseDll, EntryPoint = "cusparseDgemvi_bufferSize")]
	public static extern NativeStatus DgemviBufferSize(NativeHandle handle, ContextHandle4 context, int rows, int columns, int count, ref int result);

	[DllImport(SparseDll, EntryPoint = "cusparseCgemvi_bufferSize")]
	public static extern NativeStatus CgemviBufferSize(NativeHandle handle, ContextHandle4 context, int rows, int columns, int count, ref int result);

	[DllImport(SparseDll, EntryPoint = "cusparseZgemvi_bufferSize")]
	public static extern NativeStatus ZgemviBufferSize(NativeHandle handle, ContextHandle4 context, int rows, int columns, int count, ref int result);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrmv_mp")]
	public static extern NativeStatus CsrmvMp(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, ref float alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, ref float beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrmv_mp")]
	public static extern NativeStatus CsrmvMp(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, ref double alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, ref double beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrmv_mp")]
	public static extern NativeStatus CsrmvMp(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, ref Vector2D alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, ref Vector2D beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrmv_mp")]
	public static extern NativeStatus CsrmvMp(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, ref ComplexNumber alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, ref ComplexNumber beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrmv_mp")]
	public static extern NativeStatus ScsrmvMp(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, BufferHandle alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, BufferHandle beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrmv_mp")]
	public static extern NativeStatus DcsrmvMp(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, BufferHandle alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, BufferHandle beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrmv_mp")]
	public static extern NativeStatus CcsrmvMp(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, BufferHandle alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, BufferHandle beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrmv_mp")]
	public static extern NativeStatus ZcsrmvMp(NativeHandle handle, ContextHandle4 context, int rows, int columns, int columnIndices, BufferHandle alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, BufferHandle x, BufferHandle beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseShybmv")]
	public static extern NativeStatus Hybmv(NativeHandle handle, ContextHandle4 context, ref float alpha, IntPtr descriptor, NativeDeviceHandle device, BufferHandle x, ref float beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseDhybmv")]
	public static extern NativeStatus Hybmv(NativeHandle handle, ContextHandle4 context, ref double alpha, IntPtr descriptor, NativeDeviceHandle device, BufferHandle x, ref double beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseChybmv")]
	public static extern NativeStatus Hybmv(NativeHandle handle, ContextHandle4 context, ref Vector2D alpha, IntPtr descriptor, NativeDeviceHandle device, BufferHandle x, ref Vector2D beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseZhybmv")]
	public static extern NativeStatus Hybmv(NativeHandle handle, ContextHandle4 context, ref ComplexNumber alpha, IntPtr descriptor, NativeDeviceHandle device, BufferHandle x, ref ComplexNumber beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseShybmv")]
	public static extern NativeStatus Shybmv(NativeHandle handle, ContextHandle4 context, BufferHandle alpha, IntPtr descriptor, NativeDeviceHandle device, BufferHandle x, BufferHandle beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseDhybmv")]
	public static extern NativeStatus Dhybmv(NativeHandle handle, ContextHandle4 context, BufferHandle alpha, IntPtr descriptor, NativeDeviceHandle device, BufferHandle x, BufferHandle beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseChybmv")]
	public static extern NativeStatus Chybmv(NativeHandle handle, ContextHandle4 context, BufferHandle alpha, IntPtr descriptor, NativeDeviceHandle device, BufferHandle x, BufferHandle beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseZhybmv")]
	public static extern NativeStatus Zhybmv(NativeHandle handle, ContextHandle4 context, BufferHandle alpha, IntPtr descriptor, NativeDeviceHandle device, BufferHandle x, BufferHandle beta, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrsv_analysis")]
	public static extern NativeStatus ScsrsvAnalysis(NativeHandle handle, ContextHandle4 context, int count, int columnIndices, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, IntPtr shape);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrsv_analysis")]
	public static extern NativeStatus DcsrsvAnalysis(NativeHandle handle, ContextHandle4 context, int count, int columnIndices, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, IntPtr shape);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrsv_analysis")]
	public static extern NativeStatus CcsrsvAnalysis(NativeHandle handle, ContextHandle4 context, int count, int columnIndices, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, IntPtr shape);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrsv_analysis")]
	public static extern NativeStatus ZcsrsvAnalysis(NativeHandle handle, ContextHandle4 context, int count, int columnIndices, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices2, IntPtr shape);

	[DllImport(SparseDll, EntryPoint = "cusparseScsrsv_solve")]
	public static extern NativeStatus CsrsvSolve(NativeHandle handle, ContextHandle4 context, int count, ref float alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, IntPtr shape, BufferHandle x, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseDcsrsv_solve")]
	public static extern NativeStatus CsrsvSolve(NativeHandle handle, ContextHandle4 context, int count, ref double alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, IntPtr shape, BufferHandle x, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseCcsrsv_solve")]
	public static extern NativeStatus CsrsvSolve(NativeHandle handle, ContextHandle4 context, int count, ref Vector2D alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, IntPtr shape, BufferHandle x, BufferHandle y);

	[DllImport(SparseDll, EntryPoint = "cusparseZcsrsv_solve")]
	public static extern NativeStatus CsrsvSolve(NativeHandle handle, ContextHandle4 context, int count, ref ComplexNumber alpha, IntPtr descriptor, BufferHandle values, BufferHandle rowOffsets, BufferHandle columnIndices, IntPtr shape, BufferHandle x, BufferHandle y);
}
