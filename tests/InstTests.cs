using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

public class InstTests
{
    [Fact]
    public void IdEnumerator_walks_every_element_of_the_list_in_order_and_Reset_starts_over()
    {
        uint[] data = { 5u, 7u, 11u };
        GCHandle pin = GCHandle.Alloc(data, GCHandleType.Pinned);
        try
        {
            var list = new UIntList(pin.AddrOfPinnedObject(), (NativeSize)3);
            var walker = new IdEnumerator(list);
            var seen = new List<uint>();
            while (walker.MoveNext())
            {
                seen.Add(walker.Current);
            }

            Assert.Equal(data, seen.ToArray());
            Assert.False(walker.MoveNext());
            walker.Reset();
            Assert.True(walker.MoveNext());
            Assert.Equal(5u, walker.Current);
        }
        finally
        {
            pin.Free();
        }
    }

    [Fact]
    public void NativeUIntValue_takes_a_char_as_its_code_and_rejects_an_unknown_kind_after_taking_its_flags()
    {
        var source = new CharValue();
        source.SetValue('A');
        source.SetFlags("first");
        var target = new NativeUIntValue();

        target.CopyFrom(source);
        Assert.Equal((nuint)65, target.GetValue());
        Assert.Equal("first", target.GetFlags());

        var unknown = new IntElement();
        unknown.SetFlags("second");
        Assert.Throws<ArgumentOutOfRangeException>(() => target.CopyFrom(unknown));
        Assert.Equal("second", target.GetFlags());
        Assert.Equal((nuint)65, target.GetValue());
    }
}

public class InstRandomSourceTests
{
    [Fact]
    public void CreateRandomSource_prefers_the_secure_buffer_and_hands_it_out_empty_after_its_self_test()
    {
        IByteSource source = RandomSourceFactory.CreateRandomSource();

        Assert.IsType<SecureCharBuffer>(source);
        Assert.Equal(0, source.GetCount());
        ((SecureCharBuffer)source).Dispose();
    }
}
