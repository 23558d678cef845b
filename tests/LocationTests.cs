using System;
using System.Linq;
using System.Collections.Specialized;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class LocationTests
{
    static void Add(Session session, string name)
    {
        session.Click("btnAddLocalisation");
        Localisation dialog = session.Dialog<Localisation>();
        dialog.Invoke((Action)(() => dialog.Controls.Find("textBoxLocalisation", true)[0].Text = name));
        Session.Click(dialog, "btnOK");
        Wait.Until(() => dialog.IsDisposed || !dialog.Visible, "the dialog to close");
        // An empty call on the main window's thread lets it finish handling the dialog's result
        // before the list is read.
        session.Ui(() => { });
    }

    static string[] Listed(Session session)
    {
        return session.Ui(() => session.Window.comboBoxLocalisation.Items.Cast<string>().ToArray());
    }

    [Fact]
    public void AddedLocationsAreListedSelectedAndKeptAfterARestart()
    {
        // Empties the saved list so locations left by earlier runs don't appear.
        Session.Setting("MyCombo", new StringCollection());
        using (var session = new Session(withSensor: false))
        {
            Add(session, "Harbour");
            Add(session, "Hill");
            Add(session, "Harbour");
            Add(session, "");
            // A repeated name is not listed twice, and an empty name is not listed at all.
            Assert.Equal(new[] { "Harbour", "Hill" }, Listed(session));
            // Adding an existing name selects it, and the empty name leaves that selection as it
            // was.
            Assert.Equal("Harbour", session.Text("comboBoxLocalisation"));
            Assert.Equal(new[] { "Harbour", "Hill" }, ((StringCollection)Session.Setting("MyCombo")).Cast<string>());

            session.Exit();
            // The new start fills the list from the saved setting.
            session.StartProgram();
            Assert.Equal(new[] { "Harbour", "Hill" }, Listed(session));
        }
    }

    [Fact]
    public void TheSensorTakesTheSelectedLocationAndReadsItBack()
    {
        Session.Setting("MyCombo", new StringCollection());
        using (var session = new Session())
        {
            session.Connect();
            Add(session, "Lighthouse of the north cape 01");
            session.Click("btnUpdateLocalisation");
            // Selecting another location here means the read-back below must change the selection.
            Add(session, "Hill");
            session.Click("btnReadLocalisation");
            Wait.Until(() => session.Text("comboBoxLocalisation") == "Lighthouse of the north cape 01", "the sensor's location");
            Assert.Equal(new[] { "Lighthouse of the north cape 01", "Hill" }, Listed(session));

            // a location the list lacks is added and selected
            session.Ui(() => session.Window.comboBoxLocalisation.Items.Remove("Lighthouse of the north cape 01"));
            session.Click("btnReadLocalisation");
            Wait.Until(() => session.Text("comboBoxLocalisation") == "Lighthouse of the north cape 01", "the sensor's location");
            // A missing location is appended at the end, not put back at its old place.
            Assert.Equal(new[] { "Hill", "Lighthouse of the north cape 01" }, Listed(session));
        }
    }
}
