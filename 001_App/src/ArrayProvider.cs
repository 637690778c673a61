using System.Collections.Generic;
using System.Diagnostics;

/// <summary>
/// A growable run of items handed out by a page source (IPageSource.GetPageCursor); the debugger
/// shows it through ArrayWrapper.
/// </summary>
[DebuggerTypeProxy(typeof(ArrayWrapper<>))]
internal sealed class ArrayProvider<T> : List<T>
{
}
