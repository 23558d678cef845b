/*
 * Checks the sensor memory features end to end: a download of every record to a CSV file in the
 * chosen units with charts drawn, refusal of a batch that had a CRC error or could not be written,
 * erasing only after a Yes, and refusal of both actions without a connection, while measuring or
 * without a file name. The download tests answer the save dialog through Session.SaveAs and wait
 * on the page label. The CRC test feeds one batch straight to the parser instead.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class MemoryTests
{
    /// <summary>
    /// Reads the memory level bar on the window's thread.
    /// </summary>
    static int Level(Session session)
    {
        return session.Ui(() => ((ProgressBar)session.Find("progressBarLevelMemory")).Value);
    }

    [Fact]
    public void DownloadWritesEveryRecordInTheChosenUnitsAndDrawsTheCharts()
    {
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
        // three memory frames come the first time with a changed byte: the first of a batch, the
        // last of a full batch and the last of all
        using (var session = new Session(records: 2500, sensorArguments: "47 0,199,249"))
        {
            session.Connect();
            session.Ui(() =>
            {
                session.Window.comboBoxWindUnit.SelectedItem = "m/s";
                session.Window.comboBoxTemperatureUnit.SelectedItem = "K";
                session.Window.comboBoxPressureUnit.SelectedItem = "Pa";
            });
            // The sensor process was given address 47 and three memory frames to corrupt once.
            // With 10 records per page, 2500 records make 250 pages, and every record must still
            // reach the file.
            session.Click("btnLoadMemory");
            Session.SaveAs(file);
            Wait.Until(() => session.Text("labelLoadMemoryPage") == "250 / 250", "the download", 30000);
            Assert.Equal("Download done with success!", Session.Message());
            Assert.Equal("Level of download:100 %", session.Text("labelLoadMemory"));

            string[] lines = File.ReadAllLines(file);
            Assert.Equal("WindSensor Address; 0x47", lines[1]);
            Assert.Equal("Average time; 60 [s]", lines[3]);
            Assert.Equal("Date;Hour;Wind Speed [m/s];Wind Speed Max [m/s];Wind Direction [deg];Temperature [K];Humidity [%];Pressure [Pa];", lines[6]);
            string[][] rows = lines.Skip(7).Select(l => l.Split(';')).ToArray();
            Assert.Equal(2500, rows.Length);
            foreach (string[] row in rows)
            {
                // Columns after date and hour are the six values. They are parsed with the current
                // culture's number format.
                double[] v = row.Skip(2).Take(6).Select(x => double.Parse(x, CultureInfo.CurrentCulture)).ToArray();
                // The sensor bounds in km/h, °C and hPa become m/s by dividing by 3.6, K by adding
                // 273.15 (290.15 to 296.15) and Pa by multiplying by 100, each with a small
                // margin.
                Assert.InRange(v[0], 9.9 / 3.6, 20.1 / 3.6);      // 10 to 20 km/h
                Assert.InRange(v[1] - v[0], 0.9 / 3.6, 3.1 / 3.6); // speed max 1 to 3 km/h above
                Assert.InRange(v[2], 90, 270);
                Assert.InRange(v[3], 290, 297);                    // 17 to 23 degC
                Assert.InRange(v[4], 45, 65);
                Assert.InRange(v[5], 101000, 101600);              // 1010 to 1016 hPa
            }
            DateTime first = DateTime.Parse(rows[0][0] + " " + rows[0][1]), last = DateTime.Parse(rows[2499][0] + " " + rows[2499][1]);
            // Records are 60 s apart, the averaging time in the header: 2499 gaps × 60 gives
            // 149940 s from first to last.
            Assert.Equal(2499 * 60, (last - first).TotalSeconds);

            // The same records also feed the charts, whose axis titles follow the chosen units.
            Assert.Equal(2500, session.Window.WindSpeedMemory.Count);
            Assert.Equal(2500, session.Window.PressureMemory.Count);
            Assert.Equal(2, session.Ui(() => session.Window.GraphWindSpeedMemory.GraphPane.CurveList.Count));
            Assert.Equal("Speed [m/s]", session.Ui(() => session.Window.GraphWindSpeedMemory.GraphPane.YAxis.Title.Text));
            Assert.Equal("Direction [°]", session.Ui(() => session.Window.GraphWindDirectionMemory.GraphPane.YAxis.Title.Text));
            Assert.Equal("Pressure [Pa]", session.Ui(() => session.Window.GraphPressureMemory.GraphPane.YAxis.Title.Text));
        }
        File.Delete(file);
    }

    [Fact]
    public void ABatchWithACrcErrorIsRefusedAndNotWritten()
    {
        // A fresh empty file is the target, and timerInfo is stopped so that its traffic cannot
        // overwrite the receive buffer fed below.
        string file = Path.GetTempFileName();
        using (var session = new Session())
        {
            session.Connect();
            session.Ui(() => session.Window.timerInfo.Stop());
            System.Threading.Thread.Sleep(300);
            ComManagement com = session.Window.ComManagement1;
            com.fileNameDataSaver = file;
            com.createNewFile();

            // a batch whose last frame is good, after a frame that failed its CRC
            byte[] frame = new byte[3 + 12 + 24 + 1];
            // The frame is 40 bytes: a 3-byte head, 12 + 24 data bytes, and a CRC over the first
            // 39. The date goes at index 8. The frame is copied both to the receive buffer and to
            // row 0 of the memory buffer.
            frame[0] = 0x47; frame[1] = 0x66; frame[2] = 6; frame[3] = 2; frame[4] = 60; frame[12] = 0x0F;
            com.CodeDate(DateTime.Now).CopyTo(frame, 8);
            frame[frame.Length - 1] = com.crcGenerator(frame, (byte)(frame.Length - 1));
            frame.CopyTo(com.bufferReceipt, 0);
            for (int i = 0; i < frame.Length; i++)
                com.bufferReceiptMemory[0, i] = frame[i];
            // 36 is the data length between head and CRC. The two counters are set to the state an
            // earlier frame of the batch left when it failed its CRC.
            com.lengthFrame = 6 * 4 + 12;
            com.counterFrame = 1;
            com.counterCRCError = 1;
            com.parseFrame();

            // The answer is read from the private frameACK field. Nothing may reach the file, and
            // both counters must return to zero so the batch starts over.
            byte[] answer = (byte[])typeof(ComManagement).GetField("frameACK", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(com);
            Assert.Equal(new byte[] { 0x47, 0x60, 0x02, 0x66, 0x15 }, answer.Take(5));
            Assert.Equal(0, new FileInfo(file).Length);
            Assert.Equal(0, com.counterCRCError);
            Assert.Equal(0, com.counterFrame);
        }
        File.Delete(file);
    }

    [Fact]
    public void ABatchThatCannotBeWrittenIsRefusedUntilItCanBe()
    {
        // The CSV gets a folder of its own, so deleting the folder makes writing fail.
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), file = Path.Combine(folder, "memory.csv");
        Directory.CreateDirectory(folder);
        using (var session = new Session(records: 2000))
        {
            session.Connect();
            session.Click("btnLoadMemory");
            Session.SaveAs(file);
            // 2000 records make 200 pages, and the first batch of 100 pages is written normally.
            Wait.Until(() => session.Text("labelLoadMemoryPage") == "100 / 200", "the first batch");

            // the file's folder is gone while the second batch comes, and back after some tries
            Directory.Delete(folder, true);
            // For 4 s without the folder, the page count must not move past the first batch.
            System.Threading.Thread.Sleep(4000);
            Assert.Equal("100 / 200", session.Text("labelLoadMemoryPage"));
            // Once the folder is back, the refused batch goes through and the download ends with
            // its success message.
            Directory.CreateDirectory(folder);
            Assert.Equal("Download done with success!", Session.Message());
            Assert.Equal(1000, File.ReadAllLines(file).Length);
        }
        Directory.Delete(folder, true);
    }

    [Fact]
    public void EraseEmptiesTheMemoryOnlyWhenConfirmed()
    {
        using (var session = new Session(records: 250))
        {
            session.Connect();
            Assert.Equal(25, Level(session));

            // Answering No must leave the memory as it was. The bar is set to 1 by hand and must
            // return to the 25 that 250 records give as the level is read again.
            session.Click("btnEraseMemory");
            Assert.Equal("Would you like erase all memory?", Session.Message("No"));
            session.Ui(() => ((ProgressBar)session.Find("progressBarLevelMemory")).Value = 1);
            Wait.Until(() => Level(session) == 25, "the memory level");

            session.Click("btnEraseMemory");
            Assert.Equal("Would you like erase all memory?", Session.Message("Yes"));
            // After Yes the Memory dialog is shown while the level falls to 0. timerInfo must be
            // enabled once OK has closed it.
            Memory dialog = session.Dialog<Memory>();
            Wait.Until(() => Level(session) == 0, "the emptied memory");
            Assert.Equal("Level of memory:0.0 %", session.Text("labelLevelMemory"));
            Session.Click(dialog, "btnOK");
            Wait.Until(() => dialog.IsDisposed || !dialog.Visible, "the dialog to close");
            Assert.True(session.Window.timerInfo.Enabled);
        }
    }

    [Fact]
    public void DownloadAndEraseRefuseWithoutAConnectionWhileMeasuringOrWithoutAFileName()
    {
        using (var session = new Session())
        {
            // Without a connection, both buttons answer with the same message.
            session.Click("btnLoadMemory");
            Assert.Equal("The COM Port isn't open!", Session.Message());
            session.Click("btnEraseMemory");
            Assert.Equal("The COM Port isn't open!", Session.Message());

            session.Connect();
            session.Click("btnLoadMemory");
            // Cancelling the save dialog leads to the missing file name message.
            Session.SaveAs(null);
            Assert.Equal("Missing filename", Session.Message());

            // Click only queues work on the window's thread, but the queue keeps order, so the
            // measure click is handled before the download click.
            session.Click("btnMeasureActive");
            session.Click("btnLoadMemory");
            Assert.Equal("Measure in progress", Session.Message());
            session.Click("btnEraseMemory");
            Assert.Equal("Measure in progress", Session.Message());
        }
    }
}
