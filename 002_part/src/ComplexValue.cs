using System.Runtime.InteropServices;

/// <summary>
/// Double-precision complex value (Npp64fc) as the signal threshold functions take it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ComplexValue
{
    public double Real;
    public double Imaginary;

    public ComplexValue(double real, double imaginary)
    {
        Real = real;
        Imaginary = imaginary;
    }
}
