/// <summary>
/// NPP fixed filter mask size (NppiMaskSize) as the Short3Matrix wrappers pass it.
/// </summary>
internal enum KernelSize
{
    Size1X3,
    Size1X5,
    Size3X1 = 100,
    Size5X1,
    Size3X3 = 200,
    Size5X5,
    Size7X7 = 400,
    Size9X9 = 500,
    Size11X11 = 600,
    Size13X13 = 700,
    Size15X15 = 800,
}
