using System;
using Xunit;

public class HiddenCodeTests
{
    [Fact]
    public void ShellState_hidden_body_is_refused_with_its_token()
    {
        var ex = Assert.Throws<NotSupportedException>(() => ShellState.Exists("edition"));
        Assert.Contains("SXu7:T:VTG", ex.Message);
    }
}
