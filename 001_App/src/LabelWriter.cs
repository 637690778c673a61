using System;
using System.Windows.Controls;

/// <summary>
/// Sets a label's text from any thread: the change is made on the label's dispatcher.
/// </summary>
internal static class LabelWriter
{
    internal static void SetText(Label label, string text)
    {
        if (label.Dispatcher.CheckAccess())
        {
            label.Content = text;
            return;
        }
        label.Dispatcher.BeginInvoke(new Action(() => label.Content = text));
    }
}
