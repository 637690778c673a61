using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using App.Notices;
using Microsoft.Win32;

/// <summary>
/// The main window: a menu (scan a disk image, save and load the session) and the notice banner on
/// top, the project tree, and two status labels that the performance monitor fills every second.
/// `Current` is the open window; its tree holds the ItemEntry items that ItemArchive saves and loads.
/// </summary>
internal sealed class MainWindow : Window
{
    internal static MainWindow Current;

    private readonly TreeView tree;

    private readonly Label primaryStatus;

    private readonly Label secondaryStatus;

    private readonly ProgressBar scanProgress = new ProgressBar();

    private readonly Label scanLabel = new Label();

    private readonly PerformanceMonitor monitor;

    private readonly DispatcherTimer timer;

    internal MainWindow()
    {
        Current = this;
        monitor = new PerformanceMonitor();
        tree = new TreeView();
        primaryStatus = new Label();
        secondaryStatus = new Label();

        // The banner stops at hidden code; the window goes on without it.
        NoticePanel notice = null;
        try
        {
            notice = new NoticePanel();
            notice.CustomMarkup = new NoticeDismissSet(new NoticeHost(notice));
        }
        catch (Exception ex)
        {
            DebugLog.Error("Notice banner not shown: {0}", ex.Message, null, null, null, null, null, null, null, null, null);
            notice = null;
        }

        Menu menu = new Menu();
        MenuItem file = new MenuItem { Header = "_File" };
        file.Items.Add(Command("_Scan disk image...", OnScan));
        file.Items.Add(Command("_Save session", OnSave));
        file.Items.Add(Command("_Load session...", OnLoad));
        menu.Items.Add(file);

        StatusBar status = new StatusBar();
        status.Items.Add(primaryStatus);
        status.Items.Add(secondaryStatus);
        status.Items.Add(scanLabel);
        status.Items.Add(scanProgress);

        DockPanel root = new DockPanel();
        DockPanel.SetDock(menu, Dock.Top);
        DockPanel.SetDock(status, Dock.Bottom);
        root.Children.Add(menu);
        if (notice != null)
        {
            DockPanel.SetDock(notice, Dock.Top);
            root.Children.Add(notice);
        }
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

    private static MenuItem Command(string header, RoutedEventHandler handler)
    {
        MenuItem item = new MenuItem { Header = header };
        item.Click += handler;
        return item;
    }

    /// <summary>
    /// Opens the picked image, shows its throughput in the status labels and runs the scan and hash
    /// pass over it off the UI thread; a refusal or failure ends in a message.
    /// </summary>
    private void OnScan(object sender, RoutedEventArgs e)
    {
        OpenFileDialog dialog = new OpenFileDialog { Title = "Disk image to scan" };
        if (dialog.ShowDialog(this) != true)
        {
            return;
        }
        ImageDisk disk = new ImageDisk(dialog.FileName);
        if (!disk.TryOpen())
        {
            MessageBox.Show(this, "Could not open " + dialog.FileName, Title);
            return;
        }
        ChecksumCache cache = new ChecksumCache();
        cache.kdq.Add(disk);
        cache.tkj = this;
        monitor.items.Add(disk);
        ChecksumCache.GpuHashJob job = new ChecksumCache.GpuHashJob(cache, HashFlags.Fletcher4, 0);
        Task.Run(new Action(job.ScanDisks)).ContinueWith(delegate (Task scan)
        {
            if (scan.Exception != null)
            {
                MessageBox.Show(this, "The scan stopped: " + scan.Exception.InnerException.Message, Title);
            }
        }, TaskScheduler.FromCurrentSynchronizationContext());
    }

    private void OnSave(object sender, RoutedEventArgs e)
    {
        Run(ItemArchive.Save);
    }

    private void OnLoad(object sender, RoutedEventArgs e)
    {
        OpenFileDialog dialog = new OpenFileDialog { Title = "Session to load" };
        if (dialog.ShowDialog(this) == true)
        {
            Run(delegate { ItemArchive.ReadItems(dialog.FileName); });
        }
    }

    /// <summary>Runs a session command; a refusal or failure is shown, not thrown.</summary>
    private void Run(Action command)
    {
        try
        {
            command();
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, ex.Message, Title);
        }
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
