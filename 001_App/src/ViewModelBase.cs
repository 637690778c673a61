/*
 * Abstract base for view models tied to an ElementNode owner. Subclasses supply initialization and
 * the views, and collection is delegated to the owner. The state stays None because only the
 * constructor assigns it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualBasic;
using App.Notices;

public abstract class ViewModelBase : ItemContent
{
    internal ElementNode owner;
    private ItemContent.ComponentState state;
    protected BindingSetBase bindings;

    internal abstract void Initialize();

    internal abstract ListView CreateListView();

    internal abstract TreeView CreateTreeView();

    protected ViewModelBase()
    {
        state = ItemContent.ComponentState.None;
        bindings = new BindingSetBase(this);
    }

    [SpecialName]
    internal override ItemContent.ComponentState GetState()
    {
        return state;
    }

    public override void Collect(HashSet<ElementNode> nodes)
    {
        // owner must be set before Collect; otherwise the assert fires and the next line throws
        // NullReferenceException.
        Trace.Assert(owner != null);
        owner.Collect(nodes);
    }

    [SpecialName]
    public override BindingSet GetBindings()
    {
        return bindings;
    }

    internal override void Rebuild()
    {
        throw new NotSupportedException();
    }
}
