using System;

internal static class Program
{
    [STAThread]
    internal static int Main(string[] args)
    {
        return new ShellApplication().Run();
    }
}
