using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class CalibrationTests
{
    /// <summary>
    /// Reads the four text boxes on the dialog's own thread, always in the order wind direction,
    /// temperature, humidity, pressure. Find(...)[0] throws if a box is missing.
    /// </summary>
    static string[] Values(Calibration dialog, string suffix)
    {
        return (string[])dialog.Invoke((Func<string[]>)(() => new[] { "WindDirection", "Temperature", "Humidity", "Pressure" }
            .Select(v => dialog.Controls.Find("text" + v + suffix, true)[0].Text).ToArray()));
    }

    /// <summary>
    /// values must hold at least four entries, in the same order as Values reads them.
    /// </summary>
    static void Type(Calibration dialog, string suffix, params string[] values)
    {
        dialog.Invoke((Action)(() =>
        {
            string[] names = { "WindDirection", "Temperature", "Humidity", "Pressure" };
            for (int i = 0; i < 4; i++)
                dialog.Controls.Find("text" + names[i] + suffix, true)[0].Text = values[i];
        }));
    }

    static Calibration Open(Session session)
    {
        session.Click("sensorCalibrationToolStripMenuItem");
        return session.Dialog<Calibration>();
    }

    static void Close(Calibration dialog)
    {
        // btnClose has DialogResult OK, so the dialog may be hidden rather than disposed; Close
        // accepts either.
        Session.Click(dialog, "btnClose");
        Wait.Until(() => dialog.IsDisposed || !dialog.Visible, "the dialog to close");
    }

    [Fact]
    public void CalibrationShowsAndSetsBothCalibrationsAndLeavesTheWindowAsBefore()
    {
        using (var session = new Session())
        {
            session.Connect();
            // m/s is chosen first so the test can see the dialog switch the window to km/h and
            // then restore m/s once it closes.
            session.Ui(() => session.Window.comboBoxWindUnit.SelectedItem = "m/s");
            Calibration dialog = Open(session);
            Wait.Until(() => Values(dialog, "").SequenceEqual(new[] { "12", "-3", "5", "20" }), "the sensor's calibration");
            Wait.Until(() => Values(dialog, "Factory").SequenceEqual(new[] { "12", "-3", "5", "20" }), "the factory calibration");
            Assert.True(session.Window.activateMeasure && session.Window.calibration && session.Window.calibrationActiveMeasure);
            Assert.Equal("km/h", session.Window.windSpeedUnit);
            Assert.False(session.Window.timerInfo.Enabled);
            Assert.Same(session.Window.tabPageMeasureDisplay, session.Ui(() => session.Window.tabControl1.SelectedTab));
            Wait.Until(() => session.Text("textSpeedINST").EndsWith(" [km/h]"), "the live values");

            Type(dialog, "", "-7", "15", "0", "300");
            Session.Click(dialog, "btnUpdateCalibration");
            // "x" is not a number, so the factory set is refused with a message and nothing is
            // sent.
            Type(dialog, "Factory", "1", "2", "x", "4");
            Session.Click(dialog, "btnUpdateCalibrationFactory");
            Assert.Equal("Missing parameters", Session.Message());
            Type(dialog, "Factory", "1", "2", "3", "4");
            Session.Click(dialog, "btnUpdateCalibrationFactory");
            Wait.Until(() => Values(dialog, "Factory").SequenceEqual(new[] { "1", "2", "3", "4" }), "the new factory calibration");
            Close(dialog);

            // closed: the window goes on as before
            Assert.False(session.Window.activateMeasure || session.Window.calibration || session.Window.calibrationActiveMeasure);
            Assert.Equal(Color.Red, session.Ui(() => session.Window.btnMeasureActive.BackColor));
            Assert.Equal("No measure in progress", session.Ui(() => session.Window.labelInfoMeasureInProgress.Text));
            Assert.Equal("m/s", session.Window.windSpeedUnit);
            Assert.True(session.Window.timerInfo.Enabled && session.Window.updateInfo);
            // Clearing the time label and waiting for new text proves the periodic status timer
            // really runs again.
            session.Ui(() => session.Find("labelTime").Text = "");
            Wait.Until(() => session.Text("labelTime") != "", "the periodic status");

            // what was sent comes back from the sensor, which no longer measures
            dialog = Open(session);
            Wait.Until(() => Values(dialog, "").SequenceEqual(new[] { "-7", "15", "0", "300" }), "the sent calibration");
            Wait.Until(() => Values(dialog, "Factory").SequenceEqual(new[] { "1", "2", "3", "4" }), "the sent factory calibration");
            Assert.True(session.Window.calibrationActiveMeasure);
            Close(dialog);
        }
    }
}
