using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Microsoft.Win32.SafeHandles;

/// <summary>
/// The program's own P/Invoke declarations: kernel32 file handles and reads for raw disk reading and the
/// bcrypt provider that CryptoBlockCipher runs its public-key blocks through.
/// </summary>
internal static class NativeMethods
{
    /// <summary>INVALID_HANDLE_VALUE: what CreateFile returns on failure and what a closed disk holds.</summary>
    internal static readonly IntPtr pdy = new IntPtr(-1);

    internal enum BusType
    {
        BusTypeFileBackedVirtual = 15,
    }

    /// <summary>CreateFile: path, access, share mode, security, creation, flags, template.</summary>
    [DllImport("kernel32.dll", EntryPoint = "CreateFileW", CharSet = CharSet.Unicode, SetLastError = true)]
    internal static extern IntPtr CreateFile(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes, uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);

    /// <summary>CloseHandle.</summary>
    [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    internal static extern bool CloseHandle(IntPtr handle);

    /// <summary>ERROR_IO_PENDING: an overlapped ReadFile that is still running.</summary>
    internal const int ErrorIoPending = 997;

    /// <summary>ReadFile on a handle opened for overlapped I/O: the read offset is in the OVERLAPPED.</summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern unsafe bool ReadFile(IntPtr handle, byte* buffer, uint count, out uint read, ref System.Threading.NativeOverlapped overlapped);

    /// <summary>Waits for an overlapped read to end and gives the bytes it read.</summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool GetOverlappedResult(IntPtr handle, ref System.Threading.NativeOverlapped overlapped, out uint read, bool wait);

    [StructLayout(LayoutKind.Sequential)]
    internal struct BlobHeader
    {
        public uint Magic;
        public int BitLength;
        public int ExponentLength;
        public int ModulusLength;
        public int Prime1Length;
        public int Prime2Length;
    }

    internal sealed class ProviderHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        public ProviderHandle() : base(true) { }

        protected override bool ReleaseHandle()
        {
            return CloseAlgorithmProvider(handle, 0u) == 0;
        }
    }

    internal sealed class KeyHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        public KeyHandle() : base(true) { }

        protected override bool ReleaseHandle()
        {
            return DestroyKey(handle) == 0;
        }
    }

    [DllImport("bcrypt.dll", EntryPoint = "BCryptOpenAlgorithmProvider", CharSet = CharSet.Unicode)]
    internal static extern int OpenAlgorithmProvider(out ProviderHandle provider, string algorithm, string implementation, uint flags);

    internal static int OpenAlgorithmProvider(out ProviderHandle provider, string algorithm, uint flags)
    {
        return OpenAlgorithmProvider(out provider, algorithm, null, flags);
    }

    [DllImport("bcrypt.dll", EntryPoint = "BCryptCloseAlgorithmProvider")]
    static extern int CloseAlgorithmProvider(IntPtr provider, uint flags);

    [DllImport("bcrypt.dll", EntryPoint = "BCryptImportKeyPair", CharSet = CharSet.Unicode)]
    internal static extern int ImportKeyPair(ProviderHandle provider, IntPtr importKey, string blobType, IntPtr key, out KeyHandle keyHandle, byte[] input, int inputLength, uint flags);

    [DllImport("bcrypt.dll", EntryPoint = "BCryptDestroyKey")]
    static extern int DestroyKey(IntPtr key);

    [DllImport("bcrypt.dll", EntryPoint = "BCryptEncrypt")]
    internal static extern int Encrypt(KeyHandle key, byte[] input, int inputLength, IntPtr paddingInfo, byte[] output, int outputLength, out int resultLength, int flags);

    /// <summary>A nonzero NTSTATUS from the provider becomes a CryptographicException.</summary>
    internal static void ThrowIfFailed(int status)
    {
        if (status != 0)
        {
            throw new CryptographicException(status);
        }
    }
}
