/// <summary>
/// Two signed bytes (the driver's char2): ResourceBinding binds it as Int8 with 2 components;
/// Drill.cs's NativeThirdBuffer and ItemVolume hold runs of it.
/// </summary>
internal struct Item
{
    public sbyte X;
    public sbyte Y;
}
