/*
 * Drives the running program through its window to check measurement mode: starting and stopping
 * it, live values and chart titles in the chosen units, each unit conversion of hand-fed sensor
 * frames, and units kept across a restart. Each test opens its own Session, connects, and reads
 * window state through session.Ui so that the reads run on the window's thread.
 */
using System;
using System.Drawing;
using System.Linq;
using WindowsFormsApplication1;
using Xunit;
using ZedGraph;

public class MeasureTests
{
    /// <summary>
    /// Disconnects through the menu and waits for the tabs to be disabled as the sign that the link
    /// is down. It then runs the full connection sequence again, so the flag checked next is the
    /// one the window holds after a fresh connection.
    /// </summary>
    static void Reconnect(Session session)
    {
        session.Click("disconnectToolStripMenuItem");
        Wait.Until(() => !session.Ui(() => session.Window.tabControl1.Enabled), "the disconnection");
        session.Connect();
    }

    [Fact]
    public void TheMeasureButtonStartsAndStopsTheSensor()
    {
        using (var session = new Session())
        {
            session.Connect();
            session.Click("btnMeasureActive");
            Wait.Until(() => session.Window.activateMeasure, "the measure");
            Assert.Equal(Color.Green, session.Ui(() => session.Window.btnMeasureActive.BackColor));
            Assert.Equal("Measure in progress", session.Ui(() => session.Window.labelInfoMeasureInProgress.Text));
            Reconnect(session);
            Assert.True(session.Window.activateMeasure);

            session.Click("btnMeasureActive");
            Wait.Until(() => !session.Window.activateMeasure, "the measure to stop");
            Assert.Equal(Color.Red, session.Ui(() => session.Window.btnMeasureActive.BackColor));
            Assert.Equal("No measure in progress", session.Ui(() => session.Window.labelInfoMeasureInProgress.Text));
            Reconnect(session);
            Assert.False(session.Window.activateMeasure);
        }
    }

    [Fact]
    public void TheMeasureTabShowsLiveValuesInTheChosenUnitsWhileMeasuring()
    {
        using (var session = new Session())
        {
            session.Connect();
            // Units are chosen before the measurement starts, because the unit boxes are disabled
            // while it runs, as checked below.
            session.Ui(() =>
            {
                session.Window.comboBoxWindUnit.SelectedItem = "knots";
                session.Window.comboBoxTemperatureUnit.SelectedItem = "°F";
                session.Window.comboBoxPressureUnit.SelectedItem = "mmHg";
            });
            session.Click("btnMeasureActive");
            Wait.Until(() => session.Window.activateMeasure, "the measure");
            session.Ui(() => session.Window.tabControl1.SelectedTab = session.Window.tabPageMeasureDisplay);
            // The wind speed list is the gauge for live data. The other lists are checked below to
            // hold at least as many points.
            Wait.Until(() => session.Window.WindSpeedINST.Count >= 3, "three seconds of live values");
            Assert.EndsWith(" [knots]", session.Text("textSpeedINST"));
            Assert.EndsWith(" [knots]", session.Text("textSpeedMaxAV"));
            Assert.EndsWith(" [°]", session.Text("textDirectionINST"));
            Assert.EndsWith(" [°F]", session.Text("textTemperatureAV"));
            Assert.EndsWith(" [%]", session.Text("textHumidityINST"));
            Assert.EndsWith(" [mmHg]", session.Text("textPressureAV"));
            Assert.InRange(session.Window.TemperatureINST[session.Window.TemperatureINST.Count - 1].Y, 62.6, 73.4);   // 17 to 23 degC
            // These bounds are 1010 and 1016 hPa divided by 1.33, the factor that turns 1013.2 hPa
            // into 761.8045 mmHg in the conversion test: about 759.4 to 763.9 mmHg.
            Assert.InRange(session.Window.PressureINST[session.Window.PressureINST.Count - 1].Y, 1010 / 1.33, 1016 / 1.33);
            Assert.True(session.Window.WindDirectionINST.Count >= 3 && session.Window.HumidityINST.Count >= 3);
            Assert.Equal("Speed [knots]", session.Ui(() => ((ZedGraphControl)session.Find("GraphWindSpeedINST")).GraphPane.YAxis.Title.Text));
            Assert.Equal("Pressure [mmHg]", session.Ui(() => ((ZedGraphControl)session.Find("GraphPressureINST")).GraphPane.YAxis.Title.Text));
            Assert.False(session.Ui(() => session.Window.comboBoxWindUnit.Enabled));

            // leaving the tab stops the polling
            session.Ui(() => session.Window.tabControl1.SelectedTab = session.Window.tabPageMeasurePara);
            // Safe to read at once, because session.Ui waited for the tab switch's handlers to run
            // on the window's thread.
            Assert.False(session.Window.timerMeasure.Enabled);
            Assert.Equal("", session.Text("textSpeedINST"));
            Assert.True(session.Ui(() => session.Window.comboBoxWindUnit.Enabled));
        }
    }

    /// <summary>
    /// Sets the unit on the window, then feeds one hand-built answer straight into the receive
    /// buffer and parser, without the serial link. The value travels as signed tenths, low byte
    /// first: 360 becomes 0x68, 0x01 and -5 becomes 0xFB, 0xFF. The last byte is the CRC of the
    /// seven before it, and the length given to the parser matches the byte at index 2.
    /// </summary>
    static string Converted(Session session, Action<Principal> unit, byte tag, short tenths, string box)
    {
        ComManagement com = session.Window.ComManagement1;
        unit(session.Window);
        byte[] frame = { com.sensorAddress, 0x63, 4, tag, (byte)tenths, (byte)(tenths >> 8), 0, 0 };
        frame[7] = com.crcGenerator(frame, 7);
        frame.CopyTo(com.bufferReceipt, 0);
        com.lengthFrame = 4;
        com.parseFrame();
        return session.Text(box);
    }

    [Fact]
    public void EachUnitConvertsTheSensorsValues()
    {
        using (var session = new Session())
        {
            session.Connect();
            // Stopping timerInfo, then pausing, keeps its periodic exchanges from writing into the
            // same receive buffer while frames are fed by hand.
            session.Ui(() => session.Window.timerInfo.Stop());
            System.Threading.Thread.Sleep(300);

            // wind speed: 36.0 km/h
            Assert.Equal("36 [km/h]", Converted(session, w => w.windSpeedUnit = "km/h", 0x57, 360, "textSpeedINST"));
            // 36 km/h divided by 3.6 gives 10 m/s. Whole results drop the decimal point, and the
            // other units show at most four decimals.
            Assert.Equal("10 [m/s]", Converted(session, w => w.windSpeedUnit = "m/s", 0x57, 360, "textSpeedINST"));
            Assert.Equal("22.3693 [mph]", Converted(session, w => w.windSpeedUnit = "mph", 0x4D, 360, "textSpeedMaxINST"));
            Assert.Equal("32.8082 [fps]", Converted(session, w => w.windSpeedUnit = "fps", 0x77, 360, "textSpeedAV"));
            Assert.Equal("19.4386 [knots]", Converted(session, w => w.windSpeedUnit = "knots", 0x2B, 360, "textSpeedMaxAV"));

            // temperature: 20.0 degC, and -0.5 degC
            Assert.Equal("20 [°C]", Converted(session, w => w.temperatureUnit = "°C", 0x54, 200, "textTemperatureINST"));
            // 20 °C × 1.8 + 32 gives 68 °F. The -5 tenths of the next call are -0.5 °C, which plus
            // 273.15 gives 272.65 K.
            Assert.Equal("68 [°F]", Converted(session, w => w.temperatureUnit = "°F", 0x54, 200, "textTemperatureINST"));
            Assert.Equal("272.65 [K]", Converted(session, w => w.temperatureUnit = "K", 0x74, -5, "textTemperatureAV"));

            // pressure: 1013.2 hPa
            Assert.Equal("1013.2 [hPa]", Converted(session, w => w.pressureUnit = "hPa", 0x50, 10132, "textPressureINST"));
            // 1013.2 hPa × 100 gives 101320 Pa, and ÷ 1000 gives 1.0132 bar. In atm the result
            // shows as 1, and mmHg divides by 1.33.
            Assert.Equal("101320 [Pa]", Converted(session, w => w.pressureUnit = "Pa", 0x50, 10132, "textPressureINST"));
            Assert.Equal("1.0132 [bar]", Converted(session, w => w.pressureUnit = "bar", 0x70, 10132, "textPressureAV"));
            Assert.Equal("1 [atm]", Converted(session, w => w.pressureUnit = "atm", 0x70, 10132, "textPressureAV"));
            Assert.Equal("14.6947 [psi]", Converted(session, w => w.pressureUnit = "psi", 0x50, 10132, "textPressureINST"));
            Assert.Equal("761.8045 [mmHg]", Converted(session, w => w.pressureUnit = "mmHg", 0x50, 10132, "textPressureINST"));
        }
    }

    [Fact]
    public void ExitClosesTheWindowAndTheUnitsAreKeptForTheNextStart()
    {
        using (var session = new Session())
        {
            session.Ui(() =>
            {
                session.Window.comboBoxWindUnit.SelectedItem = "mph";
                session.Window.comboBoxTemperatureUnit.SelectedItem = "K";
                session.Window.comboBoxPressureUnit.SelectedItem = "bar";
            });
            Assert.Equal("mph", session.Window.windSpeedUnit);
            // Exit returns only after the program's thread has ended, so whatever the program
            // saves on closing is stored before the restart.
            session.Exit();
            Assert.True(session.Window.IsDisposed);

            // StartProgram reloads the saved settings before calling the entry point again. The
            // unit boxes and the window's unit fields must both show what the last run chose.
            session.StartProgram();
            Assert.Equal("mph", session.Text("comboBoxWindUnit"));
            Assert.Equal("K", session.Text("comboBoxTemperatureUnit"));
            Assert.Equal("bar", session.Text("comboBoxPressureUnit"));
            Assert.Equal("bar", session.Window.pressureUnit);
        }
    }
}
