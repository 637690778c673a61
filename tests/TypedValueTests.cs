using System;
using Xunit;

public class TypedValueTests
{
    private struct Pair
    {
        public int A;
        public int B;
    }

    [Fact]
    public void ObjectValue_copies_a_struct_of_the_same_type_field_by_field_into_its_existing_box()
    {
        object box = new Pair { A = 1, B = 2 };
        var target = new ObjectValue(box);
        target.SetState((object)"state");
        var source = new ObjectValue(new Pair { A = 7, B = 9 });

        target.CopyFrom(source);

        Assert.Same(box, target.GetValue());
        Assert.Equal(7, ((Pair)box).A);
        Assert.Equal(9, ((Pair)box).B);
        Assert.Null(target.GetState());
        Assert.Throws<ArgumentException>(() => target.SetValue("not a value type"));
    }

    [Fact]
    public void ArrayValue_takes_an_object_nodes_array_by_reference_and_rejects_other_kinds_after_taking_their_name()
    {
        int[] data = { 1, 2, 3 };
        var node = new ObjectValueNode();
        node.SetContent(data);
        node.SetKey("k");
        var array = new ArrayValue();

        array.CopyFrom(node);
        Assert.Same(data, array.GetArray());
        Assert.Equal("k", array.GetName());

        var other = new IntElement();
        other.SetTag("t");
        Assert.Throws<ArgumentOutOfRangeException>(() => array.CopyFrom(other));
        Assert.Equal("t", array.GetName());
        Assert.Same(data, array.GetArray());
    }

    [Fact]
    public void A_clone_under_any_name_keeps_kind_value_and_state_and_is_independent()
    {
        var element = new IntElement();
        element.Value(5);
        element.SetTag("tag");

        var copy = (IntElement)element.__n6facab01f64abfff1edb16f7();
        copy.Value(6);

        Assert.Equal(23, copy.GetKind());
        Assert.Equal("tag", copy.GetTag());
        Assert.Equal(5, element.Value());
        Assert.Throws<InvalidOperationException>(() => element.GetValueObject());
    }
}
