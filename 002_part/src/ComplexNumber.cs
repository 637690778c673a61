using System.Runtime.InteropServices;

/// <summary>
/// Double-precision complex value (Npp64fc); Vector2D is its single-precision twin.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ComplexNumber
{
    public double Real;
    public double Imaginary;

    public ComplexNumber(double real, double imaginary)
    {
        Real = real;
        Imaginary = imaginary;
    }
}
