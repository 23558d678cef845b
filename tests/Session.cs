using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One run of the program as a user has it: the sensor stand-in on a pseudo-terminal of its own,
/// and the program started by its entry point on an STA thread, its window driven on its thread.
/// </summary>
sealed class Session : IDisposable
{
    static readonly string Root = FindRoot();
    static int count;
    public readonly string Port;
    public Principal Window;
    Process sensor;
    Thread thread;

    static Session()
    {
        // The program's settings go to a folder of the tests' own.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "wfa1-tests-" + Process.GetCurrentProcess().Id));
    }

    /// <param name="sensorArguments">more arguments of the stand-in: its address, and memory frames to corrupt once</param>
    public Session(int records = 0, bool withSensor = true, string port = null, string sensorArguments = "")
    {
        Port = port ?? "/tmp/wfa1-test-" + Process.GetCurrentProcess().Id + "-" + Interlocked.Increment(ref count);
        if (withSensor)
            StartSensor(records, sensorArguments);
        StartProgram();
    }

    static string FindRoot()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "stubs", "sensor.sh")))
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        return dir;
    }

    void StartSensor(int records, string sensorArguments)
    {
        var info = new ProcessStartInfo("setsid", string.Format("bash {0}/stubs/sensor.sh {1} {2} {3}", Root, Port, records, sensorArguments))
        { UseShellExecute = false, RedirectStandardOutput = true };
        sensor = Process.Start(info);
        Assert.StartsWith("Sensor stand-in listening", sensor.StandardOutput.ReadLine());
    }

    public void StopSensor()
    {
        if (sensor != null)
            Process.Start("kill", "-TERM -- -" + sensor.Id).WaitForExit();
        sensor = null;
    }

    public void StartProgram()
    {
        // As a new process would, the program starts from the saved settings.
        Settings.GetType().GetMethod("Reload").Invoke(Settings, null);
        Principal[] before = OpenForms().OfType<Principal>().ToArray();
        MethodInfo entry = typeof(Principal).Assembly.EntryPoint;
        thread = new Thread(() => entry.Invoke(null, null)) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        Wait.Until(() => (Window = OpenForms().OfType<Principal>().FirstOrDefault(f => f.IsHandleCreated && !before.Contains(f))) != null, "the main window");
    }

    /// <summary>Closes the window as File > Exit does, and waits for the program to end.</summary>
    public void Exit()
    {
        Click("exitToolStripMenuItem");
        Assert.True(thread.Join(10000), "the program did not end");
    }

    /// <summary>The open forms, read while other threads may open or close one.</summary>
    static Form[] OpenForms()
    {
        while (true)
        {
            try
            {
                return Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (InvalidOperationException)
            {
            }
        }
    }

    /// <summary>Closes the dialogs, disconnects as Connect > Disconnect does, and closes the window with
    /// the default units chosen, so that they are saved for the next session.</summary>
    public void Dispose()
    {
        foreach (Form form in OpenForms().Where(f => !(f is Principal)).ToArray())
            form.BeginInvoke((Action)form.Close);
        Wait.Until(() => OpenForms().Length <= 1, "the dialogs to close");
        if (thread.IsAlive)
        {
            Ui(() =>
            {
                Window.comboBoxWindUnit.SelectedItem = "km/h";
                Window.comboBoxTemperatureUnit.SelectedItem = "°C";
                Window.comboBoxPressureUnit.SelectedItem = "hPa";
                Clicked(Window, "disconnectToolStripMenuItem");
            });
            Window.BeginInvoke((Action)Window.Close);
            Assert.True(thread.Join(10000), "the program did not end");
        }
        StopSensor();
    }

    public T Ui<T>(Func<T> function)
    {
        return (T)Window.Invoke(function);
    }

    public void Ui(Action action)
    {
        Window.Invoke(action);
    }

    /// <summary>Runs an action on the window's thread without waiting: it may open a modal dialog.</summary>
    public void Post(Action action)
    {
        Window.BeginInvoke(action);
    }

    public Control Find(string name)
    {
        return Window.Controls.Find(name, true).Single();
    }

    public string Text(string name)
    {
        return Ui(() => Find(name).Text);
    }

    public ToolStripMenuItem MenuItem(string name)
    {
        return MenuItem(Window, name);
    }

    static ToolStripMenuItem MenuItem(Form form, string name)
    {
        MenuStrip menu = form.Controls.OfType<MenuStrip>().SingleOrDefault();
        return menu == null ? null : MenuItem(menu.Items, name);
    }

    static ToolStripMenuItem MenuItem(ToolStripItemCollection items, string name)
    {
        foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
        {
            ToolStripMenuItem found = item.Name == name ? item : MenuItem(item.DropDownItems, name);
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>Clicks a menu item or a control on the window's thread, without waiting: it may open a modal dialog.</summary>
    public void Click(string name)
    {
        Window.BeginInvoke((Action)(() => Clicked(Window, name)));
    }

    static void Clicked(Form form, string name)
    {
        ToolStripMenuItem item = MenuItem(form, name);
        if (item != null)
            item.PerformClick();
        else
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.Controls.Find(name, true).Single(), new object[] { EventArgs.Empty });
    }

    /// <summary>Waits for a dialog of the given type, open and shown.</summary>
    public T Dialog<T>() where T : Form
    {
        T dialog = null;
        Wait.Until(() => (dialog = OpenForms().OfType<T>().FirstOrDefault(f => f.IsHandleCreated && f.Visible)) != null, typeof(T).Name);
        return dialog;
    }

    /// <summary>Clicks a control of a dialog on the dialog's thread.</summary>
    public static void Click(Form dialog, string name)
    {
        dialog.BeginInvoke((Action)(() => Clicked(dialog, name)));
    }

    /// <summary>Waits for a message box, answers it with the button given and returns its text.</summary>
    public static string Message(string button = "OK")
    {
        Form box = null;
        Wait.Until(() => (box = OpenForms().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated)) != null, "a message box");
        string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        box.Invoke((Action)(() => box.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == button).PerformClick()));
        Wait.Until(() => box.IsDisposed || !box.Visible, "the message box to close");
        return text;
    }

    /// <summary>Waits for the save dialog and saves under the path given, or cancels it when there is none.</summary>
    public static void SaveAs(string path)
    {
        Form dialog = null;
        Wait.Until(() => (dialog = OpenForms().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.IsHandleCreated)) != null, "the save dialog");
        dialog.BeginInvoke((Action)(() =>
        {
            if (path != null)
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            dialog.Controls.OfType<Button>().Single(b => b.Text == (path != null ? "Save" : "Cancel")).PerformClick();
        }));
    }

    /// <summary>Connect > Manual on the session's port, and waits for the connection sequence to end.</summary>
    public void Connect()
    {
        Click("manualToolStripMenuItem");
        Configuration configuration = Dialog<Configuration>();
        configuration.Invoke((Action)(() => configuration.comboBoxAddressPortCOM.Text = Port));
        Click(configuration, "btnOK");
        WaitConnected();
    }

    public void WaitConnected()
    {
        Wait.Until(() => Ui(() => Window.tabControl1.Enabled && Window.updateInfo), "the connection");
    }

    public static object Settings
    {
        get { return typeof(Principal).Assembly.GetType("WindowsFormsApplication1.Properties.Settings").GetProperty("Default").GetValue(null); }
    }

    public static object Setting(string name)
    {
        return Settings.GetType().GetProperty(name).GetValue(Settings);
    }

    /// <summary>Saves a setting, as the program does on exit.</summary>
    public static void Setting(string name, object value)
    {
        Settings.GetType().GetMethod("Reload").Invoke(Settings, null);
        Settings.GetType().GetProperty(name).SetValue(Settings, value);
        Settings.GetType().GetMethod("Save").Invoke(Settings, null);
    }
}

static class Wait
{
    public static void Until(Func<bool> condition, string what, int milliseconds = 10000)
    {
        var clock = Stopwatch.StartNew();
        while (!condition())
        {
            if (clock.ElapsedMilliseconds > milliseconds)
                throw new TimeoutException("waited in vain for " + what);
            Thread.Sleep(50);
        }
    }
}
