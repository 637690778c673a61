/// <summary>
/// Double-precision complex value (real and imaginary part), laid out as the native library's
/// double complex type.
/// </summary>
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
