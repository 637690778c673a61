using System.Runtime.InteropServices;

/// <summary>
/// Complex value passed to the signal and FFT functions.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ComplexDouble
{
    public double Real;
    public double Imaginary;

    public ComplexDouble(double real, double imaginary)
    {
        Real = real;
        Imaginary = imaginary;
    }
}
