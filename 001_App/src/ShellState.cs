/*
 * Holds shell-wide state: a current mode, counter and revision in static fields, a per-instance
 * enabled flag, and a SettingsChanged event whose handlers are added and removed without locks and
 * raised on the WPF dispatcher thread. Most other members do no work themselves: they pass a key
 * string and an argument array to ResourceLoader's instance, calling cav where a value comes back
 * and cmx where none does. TryLoad copies the array's entries back into its ref parameters, so
 * values written there reach the caller.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows;

public sealed partial class ShellState
{
    static EventHandler _SettingsChanged;

    /// <summary>
    /// Compare-and-swap loop: it combines the handler with a snapshot of the field and stores the
    /// result only if no other thread changed the field in between. Otherwise it retries with the
    /// newer value, so concurrent adds are not lost.
    /// </summary>
    public static void AddChangeHandler(EventHandler value)
    {
        EventHandler handler2;
        var handler = _SettingsChanged;

        do
        {
            handler2 = handler;
            var buffer2 = (EventHandler)Delegate.Combine(handler2, value);
            handler = Interlocked.CompareExchange(ref _SettingsChanged, buffer2, handler2);
        }
        while (handler != handler2);
    }

    /// <summary>
    /// Same retry loop using Delegate.Remove; removing a handler that isn't registered leaves the
    /// list unchanged.
    /// </summary>
    public static void RemoveChangeHandler(EventHandler value)
    {
        EventHandler handler2;
        var handler = _SettingsChanged;

        do
        {
            handler2 = handler;
            var buffer2 = (EventHandler)Delegate.Remove(handler2, value);
            handler = Interlocked.CompareExchange(ref _SettingsChanged, buffer2, handler2);
        }
        while (handler != handler2);
    }

    static ShellMode currentModeField;

    static int counterField;

    static int revisionField;

    /// <summary>
    /// The only per-instance state here; it stays false until SetEnabled is called.
    /// </summary>
    bool enabledField;

    static bool dataSpeedTestFailed;

    /// <summary>
    /// Sets the static defaults once, before any static member is used: default ShellMode, counter
    /// 0 and revision 0.
    /// </summary>
    static ShellState()
    {
        SetCurrentMode(default(ShellMode));
        SetCounter(0);
        SetRevision(0);
        dataSpeedTestFailed = false;
    }

    public ShellState()
    {
        SetEnabled(false);
    }

    internal static ShellMode GetCurrentMode()
    {
        return currentModeField;
    }

    internal static void SetCurrentMode(ShellMode value)
    {
        currentModeField = value;
    }

    static int GetCounter()
    {
        return counterField;
    }

    static void SetCounter(int value)
    {
        counterField = value;
    }

    internal static int GetRevision()
    {
        return revisionField;
    }

    internal static void SetRevision(int value)
    {
        revisionField = value;
    }

    public bool IsEnabled()
    {
        return enabledField;
    }

    public void SetEnabled(bool value)
    {
        enabledField = value;
    }

    /// <summary>
    /// Getter and setter call ResourceLoader with different keys; the setter passes the new value
    /// as the only argument.
    /// </summary>
    public static string Key
    {
        get
        {
            return (string)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "[$d>LT:VT7", null);
        }
        set
        {
            var arguments = new object[1] { value };
            ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "A=f3VT:VTJ", arguments);
        }
    }

    internal static string GetModeName(ShellMode mode)
    {
        var arguments = new object[1] { mode };
        return (string)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "SXu7:T:VTF", arguments);
    }

    public static string GetBuildInfo()
    {
        return (string)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "4.2M(T:VT7", null);
    }

    public static Visibility GetFirstVisibility()
    {
        return (Visibility)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "Wh,WGT:VT?", null);
    }

    public static Visibility GetSecondVisibility()
    {
        return (Visibility)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "NLlQ*T:VU!", null);
    }

    public static Visibility GetThirdVisibility()
    {
        return (Visibility)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "Fe5\"gT:VU\"", null);
    }

    /// <summary>
    /// Same pattern as Key, with its own pair of keys and a bool value.
    /// </summary>
    static bool DataTransferSpeed
    {
        get
        {
            return (bool)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "hO^.&T:VTd", null);
        }
        set
        {
            var arguments = new object[1] { value };
            ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "h4C%%T:VT`", arguments);
        }
    }

    public static Visibility PanelVisibility
    {
        get
        {
            return (Visibility)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "[%<\\QT:VTo", null);
        }
        set
        {
            var objArray3 = new object[1] { value };
            ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "&\"]2VT:VTP", objArray3);
        }
    }

    /// <summary>
    /// Invoke runs the handlers on the application's dispatcher thread and blocks the caller until
    /// they finish. The field is copied first so a concurrent removal can't null it between the
    /// check and the call. Handlers receive a null sender.
    /// </summary>
    static void RaiseChanged()
    {
        var dispatcher = Application.Current.Dispatcher;

        dispatcher.Invoke(new Action(delegate
        {
            var handler = _SettingsChanged;

            if (handler != null)
            {
                handler(null, new EventArgs());
            }
        }));
    }

    internal static void Reset()
    {
        ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "N1$*$T:VT9", null);
    }

    internal static bool TryLoad(string settingName, ref ShellMode mode, ref int revision)
    {
        // mode and revision travel in the argument array. The finally block copies them back even
        // when the call throws, so the ref parameters hold whatever the call wrote there.
        var arguments = new object[3] { settingName, mode, revision };
        CallInvoker invoker = ResourceLoader.GetInstance();
        Stream stream = ResourceLoader.GetStream();

        try
        {
            return (bool)invoker.cav(stream, "nt)8:T:VTK", arguments);
        }
        finally
        {
            mode = (ShellMode)arguments[1];
            revision = (int)arguments[2];
        }
    }

    internal static bool Exists(string settingName)
    {
        var arguments = new object[1] { settingName };
        return (bool)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "SXu7:T:VTG", arguments);
    }

    static void Store(string settingName, ShellMode mode, int revision)
    {
        var arguments = new object[3] { settingName, mode, revision };
        ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "(S7%^T:VT?", arguments);
    }

    static void StoreMode(ShellMode mode, int revision)
    {
        var arguments = new object[2] { mode, revision };
        ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "9:hQ=T:VU!", arguments);
    }

    internal static string GetName()
    {
        return (string)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "P*q`*T:VT1", null);
    }

    internal static string GetTitle()
    {
        return (string)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "OIhl-T:VTO", null);
    }

    internal static void Flush()
    {
        ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "=IGSET:VT6", null);
    }
}
