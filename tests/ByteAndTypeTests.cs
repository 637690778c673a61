using Xunit;

public class ByteAndTypeTests
{
    [Fact]
    public void TypeMatcher_scores_generic_levels_and_rejects_mismatched_layers()
    {
        Assert.True(TypeMatcher.MatchTypes(typeof(System.Collections.Generic.List<>), typeof(System.Collections.Generic.List<int>), out var open));
        Assert.Equal(1, open);
        Assert.True(TypeMatcher.MatchTypes(typeof(System.Collections.Generic.Dictionary<int, string>), typeof(System.Collections.Generic.Dictionary<int, string>), out var same));
        Assert.Equal(1, same);
        Assert.False(TypeMatcher.MatchTypes(typeof(System.Collections.Generic.Dictionary<int, string>), typeof(System.Collections.Generic.Dictionary<int, long>), out _));
        Assert.True(TypeMatcher.MatchTypes(typeof(System.Collections.Generic.List<int[]>), typeof(System.Collections.Generic.List<int[]>), out _));
        Assert.False(TypeMatcher.MatchTypes(typeof(int[]), typeof(int[,]), out _));
        Assert.False(TypeMatcher.MatchTypes(typeof(int).MakeByRefType(), typeof(int), out _));
        Assert.False(TypeMatcher.MatchTypes(null, typeof(int), out _));
    }

    [Fact]
    public void ByteArrayUtil_concat_and_compare_order()
    {
        Assert.Equal(new byte[] { 1, 2, 3 }, ByteArrayUtil.Concat(new byte[] { 1 }, new byte[] { 2, 3 }));
        Assert.Empty(ByteArrayUtil.Concat(null, null));
        Assert.Equal(-1, ByteArrayUtil.CompareBytes(new byte[] { 1, 2 }, new byte[] { 0, 0, 0 }));
        Assert.Equal(1, ByteArrayUtil.CompareBytes(new byte[] { 0xFF }, new byte[] { 0x01 }));
        Assert.Equal(-1, ByteArrayUtil.CompareBytes(null, new byte[0]));
        Assert.Equal(-1, ByteArrayUtil.CompareBytes(new byte[] { 1, 2 }, 0, new byte[] { 1, 2, 3, 4, 5 }, 0, 4));
    }
}
