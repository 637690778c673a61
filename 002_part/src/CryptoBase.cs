/// <summary>
/// Common base of the public-key block engines: CryptoBlockCipher (native provider) and
/// CipherTransform (managed).
/// </summary>
internal abstract class CryptoBase
{
}
