// Double-precision complex value (Npp64fc) as the signal threshold functions take it: ComplexNumber
// under this name.
global using ComplexValue = ComplexNumber;
