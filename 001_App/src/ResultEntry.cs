/*
 * Carries a source handler, a flag setter and two untyped values that are fixed at creation, plus
 * a message that stays null until SetMessage assigns it.
 */
using System.Runtime;
using Microsoft.VisualBasic;

internal sealed class ResultEntry
{
    private string message;
    private ConnectionFlagHandler source;
    private FlagSetter context;
    private object first;
    private object second;

    private ResultEntry(ConnectionFlagHandler source, FlagSetter context, object first, object second)
    {
        this.source = source;
        this.context = context;
        this.first = first;
        this.second = second;
    }

    /// <summary>
    /// The only way to build an entry; it passes its arguments straight to the private constructor
    /// without checks, so nulls are stored as given.
    /// </summary>
    public static ResultEntry Create(ConnectionFlagHandler source, FlagSetter context, object first, object second)
    {
        return new ResultEntry(source, context, first, second);
    }

    public string GetMessage()
    {
        return message;
    }

    internal void SetMessage(string value)
    {
        message = value;
    }

    public ConnectionFlagHandler GetSource()
    {
        return source;
    }

    public FlagSetter GetContext()
    {
        return context;
    }

    public object GetFirst()
    {
        return first;
    }

    public object GetSecond()
    {
        return second;
    }
}
