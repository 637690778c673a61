using System;
using System.IO;

/// <summary>
/// Hands out the runner of the program's hidden method bodies and the stream they are read from.
/// The bodies are not part of this build and nothing here runs or decodes them.
/// </summary>
internal static class ResourceLoader
{
    static readonly CallInvoker instance = new CallInvoker();

    internal static CallInvoker GetInstance()
    {
        return instance;
    }

    /// <summary>The assembly holds no resource of hidden bodies, so there is no stream to hand on.</summary>
    internal static Stream GetStream()
    {
        return null;
    }

    internal static Stream GetResourceStream()
    {
        return GetStream();
    }
}

/// <summary>
/// Runs a hidden body named by its token with the caller's arguments. Every call is refused with
/// the token, since the bodies are not here.
/// </summary>
internal class Invoker
{
    internal void Execute(Stream stream, string token, object[] arguments)
    {
        Invoke(stream, token, arguments);
    }

    internal object Invoke(Stream stream, string token, object[] arguments)
    {
        throw new NotSupportedException("hidden body " + token);
    }
}

internal sealed class CallInvoker : Invoker
{
    internal object cav(Stream stream, string token, object[] arguments)
    {
        return Invoke(stream, token, arguments);
    }

    internal void cmx(Stream stream, string token, object[] arguments)
    {
        Execute(stream, token, arguments);
    }
}
