/// <summary>
/// The refactorization solver's fast-reset mode (cusolverRfResetValuesFastMode_t), read and set
/// through NativeSession2.Execute.
/// </summary>
internal enum FastResetMode
{
    Off = 0,
    On = 1,
}
