/*
 * Checks the parameter page against the sensor process: the averaging count is validated as it is
 * typed and then sent, and the debug label toggles extra fields whose values are sent too. The
 * sensor clock is set to the PC's, and the status labels and memory level keep updating.
 */
using System;
using System.Windows.Forms;
using Xunit;

public class ParameterTests
{
    [Fact]
    public void TheAveragingCountIsCheckedAsTypedAndSentWithTheDebugFields()
    {
        using (var session = new Session())
        {
            session.Connect();
            // Setting Text runs the box's change handling at once, so the label shows the count as
            // a time: 120 gives 00:02:00.
            session.Ui(() => session.Find("textTempsAVNew").Text = "120");
            Assert.Equal("Average every : 00:02:00'", session.Text("labelNewAV"));

            // Post is used rather than Ui because more than 7200 opens a modal message box that
            // would block an Invoke. The box is emptied afterwards.
            session.Post(() => session.Find("textTempsAVNew").Text = "7201");
            Assert.Equal("The number should not exceed 7200", Session.Message());
            Assert.Equal("", session.Text("textTempsAVNew"));

            session.Click("btnUpdateInfos");
            Assert.Equal("Missing parameters", Session.Message());

            // Text that is not a number shows x[s] and is refused on update, like an empty box.
            session.Ui(() => session.Find("textTempsAVNew").Text = "12a");
            Assert.Equal("Average every : x[s]", session.Text("labelNewAV"));
            session.Click("btnUpdateInfos");
            Assert.Equal("Missing parameters", Session.Message());

            session.Ui(() => session.Find("textTempsAVNew").Text = "120");
            session.Click("btnUpdateInfos");
            Wait.Until(() => session.Text("textTempsAV") == "120", "the sensor's averaging count");
            Assert.Equal("Average every : 00:02:00'", session.Text("labelCurrentAV"));

            // with the debug fields shown, the sampling and the ratio typed there are sent too
            session.Click("labelDebug");
            // debug reads false while the fields are shown and true once they are hidden.
            Wait.Until(() => !session.Window.debug, "the debug fields");
            Assert.True(session.Ui(() => session.Find("textTempsEchNew").Visible && session.Find("logBox").Visible && session.Find("labelHeurePC").Visible));
            session.Ui(() =>
            {
                session.Find("textTempsEchNew").Text = "4";
                session.Find("textTempsAVNew").Text = "30";
                // The ratio is formatted with the current culture both here and in the check, so
                // the test holds whatever the decimal separator.
                session.Find("textRapportNew").Text = (0.85).ToString();
            });
            session.Click("btnUpdateInfos");
            Wait.Until(() => session.Text("textTempsAV") == "30", "the sensor's averaging count");
            Assert.Equal("4", session.Text("textTempsEch"));
            Assert.Equal((0.85).ToString(), session.Text("textRapport"));
            Assert.Equal("Average every : 00:01:00'", session.Text("labelCurrentAV"));

            session.Click("labelDebug");
            Wait.Until(() => session.Window.debug, "the debug fields hidden");
            Assert.False(session.Ui(() => session.Find("textTempsEchNew").Visible || session.Find("logBox").Visible || session.Find("labelErrorTime").Visible));
        }
    }

    [Fact]
    public void TheClockIsSetToThePcsAndTheStatusKeptCurrent()
    {
        using (var session = new Session(records: 25))
        {
            session.Connect();
            var com = session.Window.ComManagement1;
            // A hand-built frame sent on the live link sets the sensor to a known wrong date, so
            // the update below is seen to change it.
            byte[] frame = { com.sensorAddress, 0x35, 4, 0, 0, 0, 0, 0 };
            com.CodeDate(new DateTime(2020, 3, 4, 5, 6, 7)).CopyTo(frame, 3);
            frame[7] = com.crcGenerator(frame, 7);
            com.sendFrame(frame);
            Wait.Until(() => session.Text("labelDate") == "Date : " + new DateTime(2020, 3, 4).ToShortDateString(), "the sensor's wrong date");

            session.Click("btnUpdateHourAndDate");
            Wait.Until(() => session.Text("labelDate") == "Date : " + DateTime.Now.ToShortDateString(), "the sensor's date");
            string time = session.Text("labelTime");
            // The time is parsed once the label next changes, skipping its first seven characters.
            // It must fall between 3 s before now and 1 s after.
            Wait.Until(() => session.Text("labelTime") != time, "the next second");
            Assert.InRange(DateTime.Parse(session.Text("labelTime").Substring(7)), DateTime.Now.AddSeconds(-3), DateTime.Now.AddSeconds(1));

            // the memory level is asked for again each second
            session.Ui(() => ((ProgressBar)session.Find("progressBarLevelMemory")).Value = 0);
            // The bar is zeroed and must come back to 3, the level that the 25 stored records
            // give.
            Wait.Until(() => session.Ui(() => ((ProgressBar)session.Find("progressBarLevelMemory")).Value) == 3, "the memory level");
        }
    }
}
