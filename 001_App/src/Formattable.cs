/*
 * Abstract text-building base whose subclasses supply AppendTo; Format builds a string through the
 * overridable Format(StringBuilder), which by default just appends.
 */
using System.Runtime;
using System.Text;
using Microsoft.VisualBasic;

internal abstract class Formattable
{
    internal abstract void AppendTo(StringBuilder builder);

    [TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
    protected Formattable()
    {
    }

    internal virtual string Format()
    {
        StringBuilder builder = new StringBuilder();
        Format(builder);
        return builder.ToString();
    }

    [TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
    internal virtual void Format(StringBuilder builder)
    {
        AppendTo(builder);
    }

    /// <summary>
    /// Calls AppendTo directly, so an override of Format(StringBuilder) does not change what
    /// ToString returns.
    /// </summary>
    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        AppendTo(builder);
        return builder.ToString();
    }
}
