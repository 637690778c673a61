/// <summary>
/// One encoded entry of ConstantTable: an id and a small code. The value it stands for is hidden
/// and is not decoded here.
/// </summary>
internal struct ej
{
    readonly int id;
    readonly int code;

    internal ej(int id, int code)
    {
        this.id = id;
        this.code = code;
    }
}
