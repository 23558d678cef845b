using System;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class InformationTests
{
    /// <summary>
    /// Reads a control's text on the thread that owns the dialog, since WinForms controls may only
    /// be touched there. The search goes into nested containers and throws if no control has that
    /// name.
    /// </summary>
    static string Text(Form dialog, string name)
    {
        return (string)dialog.Invoke((Func<string>)(() => dialog.Controls.Find(name, true)[0].Text));
    }

    [Fact]
    public void SensorInformationShowsWhatTheSensorReports()
    {
        using (var session = new Session())
        {
            session.Connect();
            session.Click("aEROSensorToolStripMenuItem");
            InfosAERO dialog = session.Dialog<InfosAERO>();
            Assert.Equal("17", Text(dialog, "labelIDValue"));
            Assert.Equal("Ultrasonic", Text(dialog, "labelTypeValue"));
            Assert.Equal("36", Text(dialog, "labelVersionValue"));
            Assert.Equal("1", Text(dialog, "labelInfoValue"));
            Session.Click(dialog, "btnOK");
            Wait.Until(() => dialog.IsDisposed || !dialog.Visible, "the dialog to close");
            // the reader goes on once the dialog is closed
            session.Ui(() => session.Find("labelTime").Text = "");
            // The label was blanked first, so only a new time reply can fill it again.
            Wait.Until(() => session.Text("labelTime") != "", "the sensor's time");
        }
    }

    [Fact]
    public void HelpShowsTheProgramsVersion()
    {
        using (var session = new Session(withSensor: false))
        {
            session.Click("helpToolStripMenuItem1");
            var dialog = session.Dialog<WindowsFormsApplication1.Help>();
            Assert.Equal("Version 2.1.0", Text(dialog, "labelVersion"));
            Session.Click(dialog, "btnOK");
            Wait.Until(() => dialog.IsDisposed || !dialog.Visible, "the dialog to close");
        }
    }
}
