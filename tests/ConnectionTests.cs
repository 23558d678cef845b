using System;
using System.Linq;
using System.Drawing;
using System.Reflection;
using WindowsFormsApplication1;
using Xunit;

public class ConnectionTests
{
    [Fact]
    public void StartShowsTheWindowNotConnectedWithTheSavedUnits()
    {
        // Settings are stored before the Session is built because the window reads them when it
        // starts.
        Session.Setting("userWindUnit", "m/s");
        Session.Setting("userTemperatureUnit", "K");
        Session.Setting("userPressureUnit", "psi");
        Session.Setting("MyCombo", new System.Collections.Specialized.StringCollection { "Harbour", "Hill" });
        using (var session = new Session(withSensor: false))
        {
            Assert.Equal("Wind sensor", session.Ui(() => session.Window.Text));
            Assert.Equal("Connect", session.Ui(() => session.MenuItem("connectToolStripMenuItem").Text));
            Assert.Equal("Parameters", session.Ui(() => session.Window.tabPageMeasurePara.Text));
            Assert.Equal("Graph", session.Ui(() => session.Window.tabPageGraph.Text));
            Assert.False(session.Ui(() => session.Window.tabControl1.Enabled));
            Assert.Equal("Not connected", session.Ui(() => session.MenuItem("stateConnectionToolStripMenuItem").Text));
            Assert.Equal(Color.Red, session.Ui(() => session.MenuItem("stateConnectionToolStripMenuItem").BackColor));
            Assert.Equal("m/s", session.Text("comboBoxWindUnit"));
            Assert.Equal("m/s", session.Window.windSpeedUnit);
            Assert.Equal("K", session.Text("comboBoxTemperatureUnit"));
            Assert.Equal("psi", session.Text("comboBoxPressureUnit"));
            Assert.Equal(new object[] { "Harbour", "Hill" }, session.Ui(() => session.Window.comboBoxLocalisation.Items.Cast<object>().ToArray()));
        }
    }

    [Fact]
    public void ManualConnectionShowsTheSensorsValues()
    {
        // a sensor whose address is not the default one: its address reply tells it
        using (var session = new Session(records: 25, sensorArguments: "12"))
        {
            session.Connect();
            // The sensor argument "12" is read back as the address 0x12.
            Assert.Equal(0x12, session.Window.ComManagement1.sensorAddress);
            Assert.Equal("Connected", session.Ui(() => session.MenuItem("stateConnectionToolStripMenuItem").Text));
            Assert.Equal(Color.Green, session.Ui(() => session.MenuItem("stateConnectionToolStripMenuItem").BackColor));
            Assert.Equal("60", session.Text("textTempsAV"));
            Assert.Equal("Average every : 00:01:00'", session.Text("labelCurrentAV"));
            // Only "Time : " (7 characters) plus the first 4 characters of the time are compared.
            // This leaves room for the seconds to change between reading the clock and the label.
            Assert.Equal("Time : " + DateTime.Now.ToLongTimeString().Substring(0, 4), session.Text("labelTime").Substring(0, 11));
            Assert.Equal("Date : " + DateTime.Now.ToShortDateString(), session.Text("labelDate"));
            // 25 records of 10 rows a frame: 3 frames of 65535
            Assert.Equal(3, session.Ui(() => ((System.Windows.Forms.ProgressBar)session.Find("progressBarLevelMemory")).Value));
            Assert.Equal("Level of memory:1.0 %", session.Text("labelLevelMemory"));
            Assert.True(session.Ui(() => session.Window.tabControl1.Enabled));
        }
    }

    [Fact]
    public void APortWithNoSensorWarnsAndStaysNotConnected()
    {
        // Both usings dispose in reverse order, so the session's port closes before socat is
        // killed.
        using (var silent = new Silent())
        using (var session = new Session(withSensor: false, port: silent.Port))
        {
            session.Click("manualToolStripMenuItem");
            var configuration = session.Dialog<Configuration>();
            // comboBoxAddressPortCOM is public, so the port name is set directly instead of typed.
            configuration.Invoke((Action)(() => configuration.comboBoxAddressPortCOM.Text = silent.Port));
            Session.Click(configuration, "btnOK");
            Assert.Equal("No WindSensor!", Session.Message());
            Assert.Equal("Not connected", session.Ui(() => session.MenuItem("stateConnectionToolStripMenuItem").Text));
            Assert.False(session.Ui(() => session.Window.tabControl1.Enabled));
        }
    }

    [Fact]
    public void AutomaticConnectionFindsTheSensorOnASerialPort()
    {
        using (var session = new Session(port: "/dev/ttyUSB7"))
        {
            session.Click("automaticToolStripMenuItem");
            session.WaitConnected();
            Assert.Equal("Connected", session.Ui(() => session.MenuItem("stateConnectionToolStripMenuItem").Text));
        }
    }

    [Fact]
    public void DisconnectClosesThePortAndClearsTheValues()
    {
        using (var session = new Session())
        {
            session.Connect();
            session.Click("disconnectToolStripMenuItem");
            Wait.Until(() => !session.Ui(() => session.Window.tabControl1.Enabled), "the disconnection");
            Assert.Equal("Not connected", session.Ui(() => session.MenuItem("stateConnectionToolStripMenuItem").Text));
            Assert.Equal("", session.Text("textTempsAV"));
            Assert.Equal("", session.Text("labelTime"));
            Assert.True(session.Ui(() => session.MenuItem("manualToolStripMenuItem").Enabled));
        }
    }

    [Fact]
    public void ResetsDisconnectAndAFactoryResetBringsTheDefaultsBack()
    {
        using (var session = new Session())
        {
            session.Connect();
            // 120 survives a software reset, but a factory reset brings back the default of 60.
            session.Ui(() => session.Find("textTempsAVNew").Text = "120");
            session.Click("btnUpdateInfos");
            Wait.Until(() => session.Text("textTempsAV") == "120", "the new averaging count");

            session.Click("softwareResetToolStripMenuItem");
            Wait.Until(() => !session.Ui(() => session.Window.tabControl1.Enabled), "the disconnection");
            session.Connect();
            Assert.Equal("120", session.Text("textTempsAV"));

            session.Click("factoryResetToolStripMenuItem");
            Wait.Until(() => !session.Ui(() => session.Window.tabControl1.Enabled), "the disconnection");
            Assert.Equal("Not connected", session.Ui(() => session.MenuItem("stateConnectionToolStripMenuItem").Text));
            session.Connect();
            Assert.Equal("60", session.Text("textTempsAV"));
        }
    }

    [Fact]
    public void TheFrameRulesHold()
    {
        using (var session = new Session(withSensor: false))
        {
            ComManagement com = session.Window.ComManagement1;

            // CRC: XOR of the bytes before it
            Assert.Equal(0x53, com.crcGenerator(new byte[] { 0x47, 0x14, 0x00 }, 3));
            // The length argument limits which bytes count, so length 0 gives 0 whatever the
            // buffer holds.
            Assert.Equal(0x00, com.crcGenerator(new byte[] { 0x47 }, 0));

            // A date packed by CodeDate comes back from getDate
            var date = new DateTime(2026, 12, 31, 23, 59, 58);
            // The date has whole seconds only, so the packed form must keep seconds exactly.
            Assert.Equal(date, session.Ui(() => session.Window.getDate(com.CodeDate(date))));

            // An impossible date (month 14) warns and falls back to the PC's time
            IAsyncResult result = session.Window.BeginInvoke((Func<DateTime>)(() => session.Window.getDate(new byte[] { 0, 0, 0x80, 0x4B })));
            // getDate was started with BeginInvoke because its warning box holds the UI thread.
            // The message is read here, before EndInvoke waits for the result.
            Assert.Equal("Error format!", Session.Message());
            // The five-second window covers the time spent while the warning was shown.
            Assert.InRange((DateTime)session.Window.EndInvoke(result), DateTime.Now.AddSeconds(-5), DateTime.Now);

            // A frame longer than the 256-byte buffer is rejected: 252 payload bytes at most
            MethodInfo fits = typeof(ComManagement).GetMethod("FrameFits", BindingFlags.NonPublic | BindingFlags.Instance);
            // 60 * 4 + 12 = 252 fits, while 61 * 4 + 12 = 256 does not.
            Assert.True((bool)fits.Invoke(com, new object[] { 60 * 4 + 12 }));
            Assert.False((bool)fits.Invoke(com, new object[] { 61 * 4 + 12 }));
        }
    }
}

/// <summary>A serial port on which nothing answers: a pty pair of which nobody reads the other end.</summary>
sealed class Silent : IDisposable
{
    /// <summary>
    /// The process id keeps concurrent test runs from sharing one link path.
    /// </summary>
    public readonly string Port = "/tmp/wfa1-silent-" + System.Diagnostics.Process.GetCurrentProcess().Id;
    readonly System.Diagnostics.Process socat;

    public Silent()
    {
        // socat joins two ptys. The test opens Port, and nobody opens Port + ".end", so writes are
        // never answered.
        socat = System.Diagnostics.Process.Start("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={0}.end", Port));
        // socat creates the link asynchronously, so the test waits for it to exist before any use.
        Wait.Until(() => System.IO.File.Exists(Port), "the silent port");
    }

    public void Dispose()
    {
        socat.Kill();
    }
}
