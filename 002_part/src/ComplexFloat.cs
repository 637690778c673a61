using System.Runtime.InteropServices;

/// <summary>
/// Single-precision complex value (Npp32fc) as the signal and image functions take it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ComplexFloat
{
    public float Real;
    public float Imaginary;

    public ComplexFloat(float real, float imaginary)
    {
        Real = real;
        Imaginary = imaginary;
    }
}
