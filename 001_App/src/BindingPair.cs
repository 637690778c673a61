/// <summary>
/// Pairs two Binding values, kept as Left and Right, behind the ITransformer interface.
/// </summary>
internal sealed class BindingPair : ITransformer
{
    public Binding Left;
    public Binding Right;

    public BindingPair(Binding a, Binding e)
    {
        Left = a;
        Right = e;
    }

    public void Apply(UpdateContext aw, UpdateArgs te)
    {

    }
}
