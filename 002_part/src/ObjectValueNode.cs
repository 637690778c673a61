/// <summary>
/// Holds a single object as a TypedValue, reachable through GetContent, SetContent, hmy and the
/// Payload property.
/// </summary>
internal sealed class ObjectValueNode : TypedValue
{
  private object content;

  public ObjectValueNode() : base(7)
  {
  }

  public object GetContent()
  {
    return this.content;
  }

  public void SetContent(object value)
  {
    this.content = value;
  }

  public object hmy()
  {
    return this.GetContent();
  }

  public override object Payload
  {
    get => this.GetContent();
    set => this.SetContent(value);
  }

  public override TypedValue CopyFrom(TypedValue other)
  {
    this.SetKey(other.GetKey());
    // Takes other's key and Payload by reference, so both nodes refer to the same object.
    this.SetContent(other.Payload);
    return this;
  }

  public override TypedValue Copy()
  {
    // A shallow copy: the content reference is shared and the key is copied.
    ObjectValueNode copy = new ObjectValueNode();
    copy.SetContent(this.content);
    copy.SetKey(this.GetKey());
    return copy;
  }
}
