using Xunit;

public class LanguageTests
{
    [Fact]
    public void EachLanguageTurnsTheWindowIntoItAndEnglishBringsItBack()
    {
        using (var session = new Session())
        {
            session.Connect();
            // Each row holds the menu item to click, then the expected file menu, parameters tab,
            // units box, connection state, wind speed title, idle message and calibration menu.
            // English comes last so the window ends as it began.
            foreach (string[] language in new[]
            {
                new[] { "frenchToolStripMenuItem", "Fichier", "Paramètres", "Unités", "Connecté", "Vitesse du vent", "Aucune mesure en cours", "Étalonnage" },
                new[] { "germanToolStripMenuItem", "Datei", "Parameter", "Einheiten", "Verbunden", "Windgeschwindigkeit", "Keine Messung", "Kalibrierung" },
                new[] { "englishToolStripMenuItem", "File", "Parameters", "Units", "Connected", "Wind Speed", "No measure in progress", "Calibration" },
            })
            {
                session.Click(language[0]);
                // The file menu changing shows the switch has been applied before the other texts
                // are compared.
                Wait.Until(() => session.Ui(() => session.MenuItem("fileToolStripMenuItem").Text) == language[1], language[0]);
                Assert.Equal(language[2], session.Ui(() => session.Window.tabPageMeasurePara.Text));
                Assert.Equal(language[3], session.Text("groupBoxUnits"));
                Assert.Equal(language[4], session.Ui(() => session.MenuItem("stateConnectionToolStripMenuItem").Text));
                Assert.Equal(language[5], session.Window.titleWindSpeed);
                Assert.Equal(language[7], session.Ui(() => session.MenuItem("calibrationToolStripMenuItem").Text));

                // a message shown later is in that language
                session.Post(() => session.Window.tabControl1.SelectedTab = session.Window.tabPageMeasureDisplay);
                // The tab change was posted, not waited on, so that this call can read and close
                // the message it raises.
                Assert.Equal(language[6], Session.Message());
                session.Ui(() => session.Window.tabControl1.SelectedTab = session.Window.tabPageMeasurePara);
            }
        }
    }
}
