using System.Windows;

/// <summary>
/// The WPF application: opens the main window on start-up and ends when it closes.
/// </summary>
internal sealed class ShellApplication : Application
{
    protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);
        ShutdownMode = ShutdownMode.OnMainWindowClose;
        MainWindow window = new MainWindow();
        MainWindow = window;
        window.Show();
    }
}
