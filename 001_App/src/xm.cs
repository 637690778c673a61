using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using App.Notices;

/// <summary>
/// The main window: the notice banner on top, the project tree, and two status labels that the
/// performance monitor fills every second. `idd` is the open window; its tree holds the
/// ItemEntry items that ItemArchive saves and loads.
/// </summary>
internal sealed class xm : Window
{
    internal static xm idd;

    private readonly TreeView tree;

    private readonly Label primaryStatus;

    private readonly Label secondaryStatus;

    private readonly ProgressBar scanProgress = new ProgressBar();

    private readonly Label scanLabel = new Label();

    private readonly PerformanceMonitor monitor;

    private readonly DispatcherTimer timer;

    internal xm()
    {
        idd = this;
        monitor = new PerformanceMonitor();
        tree = new TreeView();
        primaryStatus = new Label();
        secondaryStatus = new Label();

        NoticePanel notice = new NoticePanel();
        notice.CustomMarkup = new NoticeDismissSet(new NoticeHost(notice));

        StatusBar status = new StatusBar();
        status.Items.Add(primaryStatus);
        status.Items.Add(secondaryStatus);
        status.Items.Add(scanLabel);
        status.Items.Add(scanProgress);

        DockPanel root = new DockPanel();
        DockPanel.SetDock(notice, Dock.Top);
        DockPanel.SetDock(status, Dock.Bottom);
        root.Children.Add(notice);
        root.Children.Add(status);
        root.Children.Add(tree);
        Content = root;

        timer = new DispatcherTimer(TimeSpan.FromSeconds(1.0), DispatcherPriority.Background, OnTimer, Dispatcher);
        timer.Start();
        Closed += OnClosed;
    }

    /// <summary>
    /// The project tree.
    /// </summary>
    internal TreeView __nc6e8901d3b90c7d5b472721b()
    {
        return tree;
    }

    private void OnTimer(object sender, EventArgs e)
    {
        monitor.UpdateLabels(primaryStatus, secondaryStatus);
    }

    private void OnClosed(object sender, EventArgs e)
    {
        timer.Stop();
    }

    /// <summary>The scan's progress bar.</summary>
    internal ProgressBar __n15f9f2a22d0cf57e622fca39()
    {
        return scanProgress;
    }

    /// <summary>The scan's progress label.</summary>
    internal Label __n5ac92d119df15e315ef70a5f()
    {
        return scanLabel;
    }
}
