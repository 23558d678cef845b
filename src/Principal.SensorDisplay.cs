/*
 * Turns the wind sensor's reply packets into form content: status fields, the sensor clock against
 * the PC clock, live measurement text boxes, memory fill and download progress, and four live
 * graphs. Public entry points can be called from another thread; when `InvokeRequired` is true
 * they marshal through `Invoke` to a private twin that repeats the same UI work. Incoming packets
 * carry their payload from index 3. `activateMeasure` is set from the status packet and checked by
 * the measurement timer and by the memory buttons before they act. Each graph goes through Trace
 * (bind curves), then Update (move the axis window) on every measurement tick, then Clear.
 */
#region Using Directives
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using ZedGraph;
#endregion
namespace WindowsFormsApplication1
{
    public partial class Principal : Form
    {
        // date et temps
        #region Methode AfficheHourAndDate
        private void SetTextAfficheInfosWS(byte[] value)
        {
            // Temps Av
            double temps = 0;
            int sec = 0;
            int min = 0;
            int heure = 0;
            int day = 1;

            // Byte 3 of the status packet is the sample time. It is kept in `tempsEch` because the
            // average-duration calculation below multiplies by it.
            tempsEch = value[3];
            textTempsEch.Clear();
            textTempsEch.AppendText(String.Format("{0}", tempsEch));

            textTempsAV.Clear();
            // Bytes 4 and 5 form a little-endian 16-bit count, so `temps` starts between 0 and
            // 65535 before it is turned into seconds further down.
            temps = value[4] + (value[5] << 8);
            textTempsAV.AppendText(String.Format("{0}", temps));

            // This is a little-endian 16-bit value in hundredths. The cast to double keeps the
            // fraction, so bytes 0x2C and 0x01 give 300 / 100 = 3, and a raw 250 gives 2.5.
            rapportPropeller = ((double)value[6] + (value[7] << 8)) / 100;
            textRapport.Clear();
            textRapport.AppendText(String.Format("{0}", rapportPropeller));


            // Only the exact value 1 counts as measuring. Any other byte sets the stopped state,
            // which blocks the measurement timer and enables the memory buttons.
            if (value[8] == 1)
            {
                // le programme est activé
                // on affiche sur le bouton: OFF

                activateMeasure = true;
                btnMeasureActive.BackColor = Color.Green;
                btnMeasureActive.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.playback_stop;
                labelInfoMeasureInProgress.Text = measureInProgess;
                labelInfoMeasureInProgress.ForeColor = Color.Green;
            }
            else
            {
                // le programme est désactivé
                // on affiche sur le bouton: ON

                activateMeasure = false;
                btnMeasureActive.BackColor = Color.Red;
                btnMeasureActive.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.playback_play;
                labelInfoMeasureInProgress.Text = noMeasureInProgess;
                labelInfoMeasureInProgress.ForeColor = Color.Red;
            }

            // The count times the sample time times 0.5 gives seconds. For example, a count of
            // 40000 with a sample time of 10 gives 200000 s.
            temps = temps * tempsEch * 0.5;

            // Continuing that example, 200000 s gives day 2 with 27200 s left, then hour 7 with
            // 2000 s left, then minute 33 and second 20.
            day = Convert.ToInt32(Math.Floor(temps / 86400));
            temps = temps - (day * 86400);

            heure = Convert.ToInt32(Math.Floor(temps / 3600));
            temps = temps - (heure * 3600);

            min = Convert.ToInt32(Math.Floor(temps / 60));
            temps = temps - (min * 60);

            sec = Convert.ToInt32(Math.Floor(temps));

            // The day prefix appears only when at least one whole day has passed. The example
            // above prints " 2J 07:33:20'", while 1200 s prints " 00:20:00'". The "00.#" pattern
            // pads each integer to two digits.
            if (day != 0)
            {
                labelCurrentAV.Text = averageTimeText + String.Format(" {0}J {1:00.#}:{2:00.#}:{3:00.#}'", day, heure, min, sec);
            }
            else
            {
                labelCurrentAV.Text = averageTimeText + String.Format(" {0:00.#}:{1:00.#}:{2:00.#}'", heure, min, sec);
            }
        }

        /// <summary>
        /// Unpacks a 32-bit packed timestamp, with byte 3 as the most significant byte: day 5 bits,
        /// month 5 bits, year offset 5 bits (2007 to 2038), hour 5 bits, minute 6 bits, second 6
        /// bits. Field ranges are wider than calendar ranges, so a day of 0, a month above 12, or a
        /// minute or second of 60 or more makes the DateTime constructor throw. In that case the
        /// user sees an error box and the PC's current time is returned.
        /// </summary>
        public DateTime getDate(byte[] dateAndTimeVector)
        {
            int day = 1, year = 2007, month = 1;
            int hour = 0, minute = 0, second = 0;

            // lecture de l'heure courante envoyee par le wind sensor

            // lecture du jour (1-31) et du mois (1-12)
            day = (dateAndTimeVector[3] & 0xF8) >> 3;
            // Month is a 5-bit field split across two bytes: its top 3 bits are the low bits of
            // byte 3 and its low 2 bits are bits 7..6 of byte 2. For example, byte 3 = 0x4B and
            // byte 2 = 0x80 give day 9 and month (3 << 2) | 2 = 14. That is out of range, so the
            // DateTime constructor throws and the catch below handles it.
            month = ((dateAndTimeVector[3] & 0x07) << 2) | ((dateAndTimeVector[2] & 0xC0) >> 6);
            // lecture de l'annee (0 - 31) + 2007
            year = 2007 + ((dateAndTimeVector[2] & 0x3E) >> 1);

            // lecture de l'heure, des minutes et des secondes
            hour = ((dateAndTimeVector[2] & 0x01) << 4) | ((dateAndTimeVector[1] & 0xf0) >> 4);
            // Worked example for the time fields: byte 2 = 0x01, byte 1 = 0x4A and byte 0 = 0x9E
            // give hour (1 << 4) | 4 = 20, minute (0xA << 2) | 2 = 42, and second 0x1E = 30, which
            // is 20:42:30.
            minute = ((dateAndTimeVector[1] & 0x0f) << 2) | ((dateAndTimeVector[0] & 0xc0) >> 6);
            second = (dateAndTimeVector[0] & 0x3f);
            // creation de la date et du temps
            try
            {
                // Out-of-range fields, including a day past the end of the decoded month, throw
                // here rather than being clamped.
                return new DateTime(year, month, day, hour, minute, second);
            }

            catch (Exception)
            {
                MessageBox.Show(messageErrorDate, messageTitleErrorDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Only reached after a failed construction. Returning the PC time makes the displayed
            // clock difference come out near zero for that packet instead of leaving the old
            // value.
            return DateTime.Now;
        }

        /// <summary>
        /// Handles a time/date reply packet whose four timestamp bytes sit at indexes 3 to 6. It
        /// shows the sensor time, the PC time, and their difference in milliseconds.
        /// </summary>
        public void AfficheHourAndDate(byte[] value)
        {
            byte[] dateAndTimeVector = new byte[4];

            // Method call must occur on correct thread
            if (labelTime.InvokeRequired == true)
            {
                // The whole packet is passed on. The marshalled method extracts bytes 3 to 6
                // itself, so the byte copy below is done only on the direct path.
                SetTextAfficheHourAndDateWSCallback d = new SetTextAfficheHourAndDateWSCallback(SetTextAfficheHourAndDateWS);
                Invoke(d, new object[] { value });
            }
            else
            {
                // Packet bytes 3 to 6 are copied into positions 0 to 3 to match the layout
                // `getDate` expects, with index 3 as the most significant byte.
                dateAndTimeVector[0] = value[3];
                dateAndTimeVector[1] = value[4];
                dateAndTimeVector[2] = value[5];
                dateAndTimeVector[3] = value[6];

                WindSensorDateTime = getDate(dateAndTimeVector);

                // affichage date et temps WS
                labelTime.Text = labelTimeDisplay.Text + " : " + WindSensorDateTime.ToLongTimeString();
                labelDate.Text = labelDateDisplay.Text + " : " + WindSensorDateTime.ToShortDateString();
                // affichage date et temps PC
                labelHeurePC.Text = DateTime.Now.ToLongTimeString();

                // affichage error time WS - PC

                double ErrorTime = (DateTime.Now - WindSensorDateTime).TotalMilliseconds;
                // The difference is PC minus sensor, so it is positive when the sensor clock is
                // behind. The format gives at least five integer digits and up to three decimals,
                // for example 1234.5 ms prints "01234.5" and -1234.5 prints "-01234.5".
                labelErrorTime.Text = String.Format("{0:00000.###}", ErrorTime);

                AfficheHour(String.Format("{0:00000.###}", ErrorTime));
            }

        }

        /// <summary>
        /// UI-thread twin of the direct branch of `AfficheHourAndDate`. It receives the full packet
        /// and does the same extraction, decoding and display.
        /// </summary>
        private void SetTextAfficheHourAndDateWS(byte[] dateAndTimeVector)
        {
            byte[] dateAndTimeVector2 = new byte[4];
            dateAndTimeVector2[0] = dateAndTimeVector[3];
            dateAndTimeVector2[1] = dateAndTimeVector[4];
            dateAndTimeVector2[2] = dateAndTimeVector[5];
            dateAndTimeVector2[3] = dateAndTimeVector[6];

            WindSensorDateTime = getDate(dateAndTimeVector2);

            // affichage date et temps WS
            labelTime.Text = labelTimeDisplay.Text + " : " + WindSensorDateTime.ToLongTimeString();
            labelDate.Text = labelDateDisplay.Text + " : " + WindSensorDateTime.ToShortDateString();
            // affichage date et temps PC
            labelHeurePC.Text = DateTime.Now.ToLongTimeString();

            // affichage error time WS - PC
            double ErrorTime = (DateTime.Now - WindSensorDateTime).TotalMilliseconds;
            labelErrorTime.Text = String.Format("{0:00000.###}", ErrorTime);

            AfficheHour(String.Format("{0:00000.###}", ErrorTime));
        }

        #endregion

        #region timer Events
        /// <summary>
        /// On each tick, asks the communication object for the sensor's current time and date. The
        /// button handlers below stop this timer while a memory download runs or while the erase
        /// dialog is open.
        /// </summary>
        private void timerInfo_Elapsed(object sender, ElapsedEventArgs e)
        {
            ComManagement1.getHourAndDate();
        }

        /// <summary>
        /// On each tick, while measuring is active, flags an instantaneous read, requests the data,
        /// and refreshes all four graph axes. If measuring has been switched off, the timer stops
        /// itself after flagging `readMeasure` and warns the user, so it needs to be started again
        /// from elsewhere.
        /// </summary>
        private void timerMeasure_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (activateMeasure)
            {
                readINST = true;
                ComManagement1.getDataINST();
                // The graph updates can run off the UI thread here, so each one checks
                // `InvokeRequired` and marshals when needed.
                GraphWindSpeedINST_Update();
                GraphWindDirectionINST_Update();
                GraphTemperatureINST_Update();
                GraphPressureINST_Update();
            }
            else
            {
                readMeasure = true;
                timerMeasure.Stop();
                MessageBox.Show(messageMeasureNotActive, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Methode AfficheMeasure
        /// <summary>
        /// Puts one formatted value into the text box picked by `type`. Codes 0 to 5 are the
        /// instantaneous boxes and 6 to 11 the average boxes, in the order direction, speed, max
        /// speed, temperature, humidity, pressure.
        /// </summary>
        public void AfficheMeasureWS(string message, byte type)
        {
            // Method call must occur on correct thread
            if (textDirectionINST.InvokeRequired == true)
            {
                SetTextAfficheMeasureWSCallback d = new SetTextAfficheMeasureWSCallback(SetTextAfficheMeasureWS);
                Invoke(d, new object[] { message, type });
            }
            else
            {
                // There is no default branch, so a type code above 11 changes nothing.
                switch (type)
                {
                    case 0:// DirectionINST
                        textDirectionINST.Clear();
                        textDirectionINST.AppendText(message);
                        break;
                    case 1:// SpeedINST
                        textSpeedINST.Clear();
                        textSpeedINST.AppendText(message);
                        break;
                    case 2:// MaxSpeedINST
                        textSpeedMaxINST.Clear();
                        textSpeedMaxINST.AppendText(message);
                        break;
                    case 3:// TemperatureINST
                        textTemperatureINST.Clear();
                        textTemperatureINST.AppendText(message);
                        break;
                    case 4:// HumidityINST
                        textHumidityINST.Clear();
                        textHumidityINST.AppendText(message);
                        break;
                    case 5:// PressureINST
                        textPressureINST.Clear();
                        textPressureINST.AppendText(message);
                        break;
                    case 6:// DirectionAV
                        textDirectionAV.Clear();
                        textDirectionAV.AppendText(message);
                        break;
                    case 7:// SpeedAV
                        textSpeedAV.Clear();
                        textSpeedAV.AppendText(message);
                        break;
                    case 8:// MaxSpeedAV
                        textSpeedMaxAV.Clear();
                        textSpeedMaxAV.AppendText(message);
                        break;
                    case 9:// TemperatureAV
                        textTemperatureAV.Clear();
                        textTemperatureAV.AppendText(message);
                        break;
                    case 10:// Humidity
                        textHumidityAV.Clear();
                        textHumidityAV.AppendText(message);
                        break;
                    case 11:// PressureAV
                        textPressureAV.Clear();
                        textPressureAV.AppendText(message);
                        break;

                }
            }
        }

        /// <summary>
        /// UI-thread twin of the switch in `AfficheMeasureWS`, with the same type-code mapping.
        /// </summary>
        private void SetTextAfficheMeasureWS(string messageDisplay, byte type)
        {

            switch (type)
            {
                case 0:// DirectionINST
                    textDirectionINST.Clear();
                    textDirectionINST.AppendText(messageDisplay);
                    break;
                case 1:// SpeedINST
                    textSpeedINST.Clear();
                    textSpeedINST.AppendText(messageDisplay);
                    break;
                case 2:// MaxSpeedINST
                    textSpeedMaxINST.Clear();
                    textSpeedMaxINST.AppendText(messageDisplay);
                    break;
                case 3:// TemperatureINST
                    textTemperatureINST.Clear();
                    textTemperatureINST.AppendText(messageDisplay);
                    break;
                case 4:// HumidityINST
                    textHumidityINST.Clear();
                    textHumidityINST.AppendText(messageDisplay);
                    break;
                case 5:// PressureINST
                    textPressureINST.Clear();
                    textPressureINST.AppendText(messageDisplay);
                    break;
                case 6:// DirectionAV
                    textDirectionAV.Clear();
                    textDirectionAV.AppendText(messageDisplay);
                    break;
                case 7:// SpeedAV
                    textSpeedAV.Clear();
                    textSpeedAV.AppendText(messageDisplay);
                    break;
                case 8:// MaxSpeedAV
                    textSpeedMaxAV.Clear();
                    textSpeedMaxAV.AppendText(messageDisplay);
                    break;
                case 9:// TemperatureAV
                    textTemperatureAV.Clear();
                    textTemperatureAV.AppendText(messageDisplay);
                    break;
                case 10:// Humidity
                    textHumidityAV.Clear();
                    textHumidityAV.AppendText(messageDisplay);
                    break;
                case 11:// PressureAV
                    textPressureAV.Clear();
                    textPressureAV.AppendText(messageDisplay);
                    break;
            }

        }
        #endregion

        #region Gestion Memory
        /// <summary>
        /// Shows how full the sensor memory is: the raw address goes to the level progress bar and
        /// the rounded-up percentage to the label.
        /// </summary>
        public void AfficheAddressMemoryWS(int address)
        {
            double percent = 0;
            // Method call must occur on correct thread
            if (progressBarLevelMemory.InvokeRequired == true)
            {
                SetTextAfficheAddressMemoryWSCallback d = new SetTextAfficheAddressMemoryWSCallback(SetTextAfficheAddressMemoryWS);
                Invoke(d, new object[] { address });
            }
            else
            {
                // 655.35 is 65535 / 100, so this turns an address in 0..65535 into a percentage.
                // For example, address 32768 gives 51.0 % once rounded up.
                percent = address / 655.35;
                // A ProgressBar throws ArgumentOutOfRangeException when Value is outside
                // Minimum..Maximum, so the address must fit the bar's range, which is not set
                // here.
                this.progressBarLevelMemory.Value = address;
                labelLevelMemory.Text = levelMemoryText + String.Format("{0:0.0} %", Math.Ceiling(percent));
            }
        }

        /// <summary>
        /// UI-thread twin of the direct branch of `AfficheAddressMemoryWS`, with the same scaling
        /// and rounding.
        /// </summary>
        private void SetTextAfficheAddressMemoryWS(int address)
        {
            double percent = 0;

            percent = address / 655.35;
            this.progressBarLevelMemory.Value = address;
            labelLevelMemory.Text = levelMemoryText + String.Format("{0:0.0} %", Math.Ceiling(percent));
        }

        /// <summary>
        /// Starts downloading sensor memory to a CSV file. This runs only when the sensor
        /// connection flag is 1, measuring is stopped, and a file name was chosen; each failed
        /// check shows its own error box.
        /// </summary>
        private void btnLoadMemory_Click(object sender, EventArgs e)
        {
            if (ComManagement1.connexionWindSensor == 1)
            {
                if (activateMeasure == false)
                {
                    SaveFileDialog fileSave = new SaveFileDialog();

                    fileSave.Filter = "Fichier (*csv)|*.csv";
                    fileSave.Title = "Save data file";
                    fileSave.ShowDialog();
                    // The dialog result is not read. Cancelling leaves FileName empty and lands in
                    // the error branch.
                    if (fileSave.FileName != "")
                    {
                        // Resets the download counter and redraws the progress at zero before the
                        // transfer starts, so a previous run's progress does not stay on screen.
                        ComManagement1.counterLevelLoad = 0;
                        AfficheLoadMemoryWS(ComManagement1.counterLevelLoad, ComManagement1.addressMemory);

                        ComManagement1.fileNameDataSaver = fileSave.FileName;
                        ComManagement1.createNewFile();
                        ComManagement1.loadDataMem();
                        // The info timer is stopped after the download is launched, so no
                        // time/date requests are sent during it. It is not restarted in this
                        // handler.
                        timerInfo.Stop();
                    }
                    else
                    {
                        MessageBox.Show(messageErrorFile, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(messageMeasureActive, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(messageComPortNotOpen, messageTitleErrorCom, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows download progress: `currentAddress` out of `address`, both as a bar and as a
        /// whole-number percentage and page text.
        /// </summary>
        public void AfficheLoadMemoryWS(int currentAddress, int address)
        {
            double percent = 0;
            // Method call must occur on correct thread
            if (progressBarLoadMemory.InvokeRequired == true)
            {
                SetTextAfficheLoadMemoryWSCallback d = new SetTextAfficheLoadMemoryWSCallback(SetTextAfficheLoadMemoryWS);
                Invoke(d, new object[] { currentAddress, address });

            }
            else
            {
                // Maximum is set before Value so the new value is checked against the new range,
                // not the previous one.
                this.progressBarLoadMemory.Maximum = address;
                this.progressBarLoadMemory.Value = currentAddress;

                if (currentAddress != 0)
                {
                    // Example: 1500 of 6000 gives 1500 / 60 = 25, shown as "25 %" and "1500 /
                    // 6000". A zero current address skips the division and shows 0 %.
                    percent = (currentAddress) / ((address) / 100.0);
                }
                else
                { percent = 0; }

                this.progressBarLevelMemory.Value = address;
                labelLoadMemory.Text = loadMemoryText + String.Format("{0} %", Math.Floor(percent));
                labelLoadMemoryPage.Text = String.Format("{0} / {1}", currentAddress, address);
            }
        }

        /// <summary>
        /// UI-thread twin of the direct branch of `AfficheLoadMemoryWS`, with the same bar updates
        /// and percentage.
        /// </summary>
        private void SetTextAfficheLoadMemoryWS(int currentAddress, int address)
        {
            double percent = 0;

            this.progressBarLoadMemory.Maximum = address;
            this.progressBarLoadMemory.Value = currentAddress;

            if (currentAddress != 0)
            {
                percent = (currentAddress) / ((address) / 100.0);
            }
            else
            { percent = 0; }

            this.progressBarLevelMemory.Value = address;
            labelLoadMemory.Text = loadMemoryText + String.Format("{0} %", Math.Floor(percent));
            labelLoadMemoryPage.Text = String.Format("{0} / {1}", currentAddress, address);
        }

        /// <summary>
        /// Erases sensor memory after a Yes/No confirmation. It has the same connection and
        /// measurement-stopped guards as the download button.
        /// </summary>
        private void btnEraseMemory_Click(object sender, EventArgs e)
        {
            if (ComManagement1.connexionWindSensor == 1)
            {
                // On demande la confirmation de l'utilisateur
                if (activateMeasure == false)
                {
                    // Answering No or closing the box leaves memory untouched and shows nothing
                    // more.
                    DialogResult ResultWarning = MessageBox.Show(messageEraseMemory, messageTitleEraseMemory, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (ResultWarning == DialogResult.Yes)
                    {
                        // On efface la memoire
                        ComManagement1.eraseDataMem();
                        // The info timer is stopped while the modal Memory dialog is open and
                        // restarted only after `ShowDialog` returns.
                        timerInfo.Stop();
                        Memory1 = new Memory(Thread.CurrentThread.CurrentUICulture, this);
                        Memory1.ShowDialog();
                        timerInfo.Start();
                    }
                }
                else
                {
                    MessageBox.Show(messageMeasureActive, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                MessageBox.Show(messageComPortNotOpen, messageTitleErrorCom, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Graphe Windspeed

        /// <summary>
        /// Sets up the wind speed graph. Two curves, speed in red and max speed in blue, are bound
        /// to their point lists, and the X axis is set to 0 up to the list capacity. Each curve
        /// draws from its list, so points added later show up once Update redraws the graph.
        /// </summary>
        public void GraphWindSpeedINST_Trace()
        {

            GraphPane TraceGraphWindSpeedINST = GraphWindSpeedINST.GraphPane;


            TraceGraphWindSpeedINST.Title.Text = titleWindSpeed;
            TraceGraphWindSpeedINST.XAxis.Title.Text = legendTime;
            TraceGraphWindSpeedINST.YAxis.Title.Text = legendWindSpeed + " [" + windSpeedUnit + "]";

            TraceGraphWindSpeedINST.CurveList.Clear();

            // `SymbolType.None` draws plain lines with no point markers. The width of 2 is set on
            // the returned LineItems just below.
            LineItem aff = TraceGraphWindSpeedINST.AddCurve(legendWindSpeed, WindSpeedINST, Color.Red, SymbolType.None);
            LineItem aff2 = TraceGraphWindSpeedINST.AddCurve(legendWindSpeedMax, WindSpeedMaxINST, Color.Blue, SymbolType.None);

            aff.Line.Width = 2.0F;
            aff2.Line.Width = 2.0F;

            GraphWindSpeedINST.GraphPane.XAxis.Scale.Min = 0;
            GraphWindSpeedINST.GraphPane.XAxis.Scale.Max = WindSpeedINST.Capacity;

            TraceGraphWindSpeedINST.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 45.0F);

            // AxisChange recalculates the scales from the current data and axis settings.
            // Invalidate then makes the control repaint.
            GraphWindSpeedINST.AxisChange();
            GraphWindSpeedINST.Invalidate();
        }

        /// <summary>
        /// Called on each measurement tick. When the speed list is full, it slides the X axis so it
        /// shows the last Capacity sample indexes. For example, capacity 100 with counter 250 shows
        /// 150 to 249. The direct branch only slides once the list is full, while the marshalled
        /// `UpdateGraphWindSpeedINST` also widens Max while the list is still filling.
        /// </summary>
        public void GraphWindSpeedINST_Update()
        {
            // Method call must occur on correct thread
            if (GraphWindSpeedINST.InvokeRequired == true)
            {
                UpdateGraphWindSpeedINSTCallback d = new UpdateGraphWindSpeedINSTCallback(UpdateGraphWindSpeedINST);
                Invoke(d, new object[] { });
            }
            else
            {
                if (WindSpeedINST.Count == WindSpeedINST.Capacity)
                {
                    GraphWindSpeedINST.GraphPane.XAxis.Scale.Min = counterWindSpeedINST - WindSpeedINST.Capacity;
                    GraphWindSpeedINST.GraphPane.XAxis.Scale.Max = counterWindSpeedINST - 1;
                }
                GraphWindSpeedINST.AxisChange();
                GraphWindSpeedINST.Invalidate();
            }
        }

        /// <summary>
        /// Marshalled form of the speed update. While the list is filling, Max follows Count - 1,
        /// so 40 points show as 0 to 39. The `Count &gt; 1` check keeps Max from dropping to 0 or
        /// below.
        /// </summary>
        private void UpdateGraphWindSpeedINST()
        {
            if (WindSpeedINST.Count == WindSpeedINST.Capacity)
            {
                // mise a jour de l'affichage de la courbe
                GraphWindSpeedINST.GraphPane.XAxis.Scale.Min = counterWindSpeedINST - WindSpeedINST.Capacity;
                GraphWindSpeedINST.GraphPane.XAxis.Scale.Max = counterWindSpeedINST - 1;
            }
            else
            {
                if (WindSpeedINST.Count > 1)
                {
                    GraphWindSpeedINST.GraphPane.XAxis.Scale.Max = WindSpeedINST.Count - 1;
                }
            }

            GraphWindSpeedINST.AxisChange();
            GraphWindSpeedINST.Invalidate();
        }

        /// <summary>
        /// Empties both speed lists, removes the curves, and resets the sample counter to 0.
        /// `GraphWindSpeedINST_Trace` has to run again before new data is drawn, because the curves
        /// are gone.
        /// </summary>
        public void GraphWindSpeedINST_Clear()
        {
            GraphPane TraceGraphWindSpeedINST = GraphWindSpeedINST.GraphPane;
            TraceGraphWindSpeedINST.CurveList.Clear();

            WindSpeedINST.Clear();
            WindSpeedMaxINST.Clear();

            GraphWindSpeedINST.AxisChange();
            GraphWindSpeedINST.Invalidate();
            counterWindSpeedINST = 0;
        }
        #endregion

        #region Graphe Windirection
        /// <summary>
        /// Same setup as the speed graph with a single red direction curve and an empty legend
        /// label. The X axis starts at 0 up to the list capacity.
        /// </summary>
        public void GraphWindDirectionINST_Trace()
        {

            GraphPane TraceGraphWindDirectionINST = GraphWindDirectionINST.GraphPane;


            TraceGraphWindDirectionINST.Title.Text = titleWindDirection;
            TraceGraphWindDirectionINST.XAxis.Title.Text = legendTime;
            TraceGraphWindDirectionINST.YAxis.Title.Text = legendWindDirection + " [" + windDirectionUnit + "]";

            TraceGraphWindDirectionINST.CurveList.Clear();

            LineItem aff = TraceGraphWindDirectionINST.AddCurve("", WindDirectionINST, Color.Red, SymbolType.None);

            aff.Line.Width = 2.0F;

            GraphWindDirectionINST.GraphPane.XAxis.Scale.Min = 0;
            GraphWindDirectionINST.GraphPane.XAxis.Scale.Max = WindDirectionINST.Capacity;

            TraceGraphWindDirectionINST.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 45.0F);

            GraphWindDirectionINST.AxisChange();
            GraphWindDirectionINST.Invalidate();
        }

        /// <summary>
        /// Direction counterpart of `GraphWindSpeedINST_Update`, using `counterWindDirectionINST`
        /// and the direction list capacity for the sliding window.
        /// </summary>
        public void GraphWindDirectionINST_Update()
        {
            // Method call must occur on correct thread
            if (GraphWindDirectionINST.InvokeRequired == true)
            {
                UpdateGraphWindDirectionINSTCallback d = new UpdateGraphWindDirectionINSTCallback(UpdateGraphWindDirectionINST);
                Invoke(d, new object[] { });
            }
            else
            {
                if (WindDirectionINST.Count == WindDirectionINST.Capacity)
                {
                    GraphWindDirectionINST.GraphPane.XAxis.Scale.Min = counterWindDirectionINST - WindDirectionINST.Capacity;
                    GraphWindDirectionINST.GraphPane.XAxis.Scale.Max = counterWindDirectionINST - 1;
                }
                GraphWindDirectionINST.AxisChange();
                GraphWindDirectionINST.Invalidate();
            }
        }

        /// <summary>
        /// Marshalled direction update. It slides the window once the list is full, and otherwise
        /// sets Max to Count - 1 when more than one point exists.
        /// </summary>
        private void UpdateGraphWindDirectionINST()
        {
            if (WindDirectionINST.Count == WindDirectionINST.Capacity)
            {
                GraphWindDirectionINST.GraphPane.XAxis.Scale.Min = counterWindDirectionINST - WindDirectionINST.Capacity;
                GraphWindDirectionINST.GraphPane.XAxis.Scale.Max = counterWindDirectionINST - 1;
            }
            else
            {
                if (WindDirectionINST.Count > 1)
                {
                    GraphWindDirectionINST.GraphPane.XAxis.Scale.Max = WindDirectionINST.Count - 1;
                }
            }

            GraphWindDirectionINST.AxisChange();
            GraphWindDirectionINST.Invalidate();
        }

        /// <summary>
        /// Removes the direction curve, empties its list and resets its counter. Trace must run
        /// again before new points are drawn.
        /// </summary>
        public void GraphWindDirectionINST_Clear()
        {
            GraphWindDirectionINST.GraphPane.CurveList.Clear();

            WindDirectionINST.Clear();

            GraphWindDirectionINST.AxisChange();
            GraphWindDirectionINST.Invalidate();
            counterWindDirectionINST = 0;
        }
        #endregion

        #region Graphe Temperature,humidity
        /// <summary>
        /// Sets up a two-axis graph: temperature in red on the left Y axis and humidity in blue on
        /// Y2. Only the temperature list's capacity sets the initial X range, so both lists share
        /// one X window.
        /// </summary>
        public void GraphTemperatureINST_Trace()
        {
            GraphPane TraceGraphTemperatureINST = GraphTemperatureINST.GraphPane;

            TraceGraphTemperatureINST.Title.Text = titleTemperature;
            TraceGraphTemperatureINST.XAxis.Title.Text = legendTime;
            TraceGraphTemperatureINST.XAxis.Title.IsVisible = false ;
            TraceGraphTemperatureINST.YAxis.Title.Text = legendTemperature + " [" + temperatureUnit + "]";
            TraceGraphTemperatureINST.Y2Axis.Title.Text = legendHumidity + " [" + humidityUnit + "]";

            TraceGraphTemperatureINST.CurveList.Clear();

            LineItem aff = TraceGraphTemperatureINST.AddCurve("", TemperatureINST, Color.Red, SymbolType.None);
            LineItem aff2 = TraceGraphTemperatureINST.AddCurve("", HumidityINST, Color.Blue, SymbolType.None);

            aff.Line.Width = 2.0F;
            aff2.Line.Width = 2.0F;

            GraphTemperatureINST.GraphPane.XAxis.Scale.Min = 0;
            GraphTemperatureINST.GraphPane.XAxis.Scale.Max = TemperatureINST.Capacity;

            // Without this, humidity would be scaled against the temperature axis. Y2 is also made
            // visible below so its scale appears.
            aff2.IsY2Axis = true;

            TraceGraphTemperatureINST.XAxis.MajorGrid.IsVisible = true;

            // Axis labels and tick text take their curve's colour so the reader can tell which
            // scale belongs to which line. Turning off IsOpposite keeps each axis's tics from
            // showing on the other side of the chart.
            TraceGraphTemperatureINST.YAxis.Scale.FontSpec.FontColor = Color.Red;
            TraceGraphTemperatureINST.YAxis.Title.FontSpec.FontColor = Color.Red;
            TraceGraphTemperatureINST.YAxis.MajorTic.IsOpposite = false;
            TraceGraphTemperatureINST.YAxis.MinorTic.IsOpposite = false;
            TraceGraphTemperatureINST.YAxis.MajorGrid.IsZeroLine = false;
            TraceGraphTemperatureINST.YAxis.Scale.Align = AlignP.Inside;
            TraceGraphTemperatureINST.YAxis.MajorGrid.IsVisible = true;

            TraceGraphTemperatureINST.Y2Axis.IsVisible = true;
            TraceGraphTemperatureINST.Y2Axis.Scale.FontSpec.FontColor = Color.Blue;
            TraceGraphTemperatureINST.Y2Axis.Title.FontSpec.FontColor = Color.Blue;
            TraceGraphTemperatureINST.Y2Axis.MajorTic.IsOpposite = false;
            TraceGraphTemperatureINST.Y2Axis.MinorTic.IsOpposite = false;
            TraceGraphTemperatureINST.Y2Axis.Scale.Align = AlignP.Inside;
            TraceGraphTemperatureINST.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 45.0F);

            GraphTemperatureINST.AxisChange();
            GraphTemperatureINST.Invalidate();
        }

        /// <summary>
        /// Slides the shared X window using the temperature list and `counterTemperatureINST`. The
        /// humidity curve is not checked separately.
        /// </summary>
        public void GraphTemperatureINST_Update()
        {
            // Method call must occur on correct thread
            if (GraphTemperatureINST.InvokeRequired == true)
            {
                UpdateGraphTemperatureINSTCallback d = new UpdateGraphTemperatureINSTCallback(UpdateGraphTemperatureINST);
                Invoke(d, new object[] { });
            }
            else
            {
                if (TemperatureINST.Count == TemperatureINST.Capacity)
                {
                    GraphTemperatureINST.GraphPane.XAxis.Scale.Min = counterTemperatureINST - TemperatureINST.Capacity;
                    GraphTemperatureINST.GraphPane.XAxis.Scale.Max = counterTemperatureINST - 1;
                }

                GraphTemperatureINST.AxisChange();
                GraphTemperatureINST.Invalidate();
            }
        }

        /// <summary>
        /// Marshalled temperature update, with the same full-list window or a Max of Count - 1
        /// while filling.
        /// </summary>
        private void UpdateGraphTemperatureINST()
        {
            if (TemperatureINST.Count == TemperatureINST.Capacity)
            {
                GraphTemperatureINST.GraphPane.XAxis.Scale.Min = counterTemperatureINST - TemperatureINST.Capacity;
                GraphTemperatureINST.GraphPane.XAxis.Scale.Max = counterTemperatureINST - 1;
            }
            else
            {
                if (TemperatureINST.Count > 1)
                {
                    GraphTemperatureINST.GraphPane.XAxis.Scale.Max = TemperatureINST.Count - 1;
                }
            }

            GraphTemperatureINST.AxisChange();
            GraphTemperatureINST.Invalidate();
        }

        /// <summary>
        /// Clears both temperature and humidity lists, removes the curves and resets the counter.
        /// The Y2 axis styling stays on the pane.
        /// </summary>
        public void GraphTemperatureINST_Clear()
        {
            GraphTemperatureINST.GraphPane.CurveList.Clear();

            TemperatureINST.Clear();
            HumidityINST.Clear();

            GraphTemperatureINST.AxisChange();
            GraphTemperatureINST.Invalidate();
            counterTemperatureINST = 0;
        }
        #endregion

        #region Graphe Pressure
        /// <summary>
        /// Sets up the pressure graph with one red curve bound to the pressure list. The X axis
        /// starts at 0 up to its capacity.
        /// </summary>
        public void GraphPressureINST_Trace()
        {
            GraphPane TraceGraphPressureINST = GraphPressureINST.GraphPane;

            TraceGraphPressureINST.Title.Text = titlePressure;
            TraceGraphPressureINST.XAxis.Title.Text = legendTime;
            TraceGraphPressureINST.YAxis.Title.Text = legendPressure + " [" + pressureUnit + "]";

            TraceGraphPressureINST.CurveList.Clear();

            LineItem aff = TraceGraphPressureINST.AddCurve("", PressureINST, Color.Red, SymbolType.None);
            aff.Line.Width = 2.0F;

            GraphPressureINST.GraphPane.XAxis.Scale.Min = 0;
            GraphPressureINST.GraphPane.XAxis.Scale.Max = PressureINST.Capacity;

            TraceGraphPressureINST.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 45.0F);

            GraphPressureINST.AxisChange();
            GraphPressureINST.Invalidate();
        }

        /// <summary>
        /// Pressure counterpart of the other Update methods. It slides the X window only once the
        /// list is full.
        /// </summary>
        public void GraphPressureINST_Update()
        {
            // Method call must occur on correct thread
            if (GraphPressureINST.InvokeRequired == true)
            {
                UpdateGraphPressureINSTCallback d = new UpdateGraphPressureINSTCallback(UpdateGraphPressureINST);
                Invoke(d, new object[] { });
            }
            else
            {
                if (PressureINST.Count == PressureINST.Capacity)
                {
                    GraphPressureINST.GraphPane.XAxis.Scale.Min = counterPressureINST - PressureINST.Capacity;
                    GraphPressureINST.GraphPane.XAxis.Scale.Max = counterPressureINST - 1;
                }

                GraphPressureINST.AxisChange();
                GraphPressureINST.Invalidate();
            }
        }

        /// <summary>
        /// Marshalled pressure update: a sliding window when full, otherwise Max of Count - 1 once
        /// two or more points exist.
        /// </summary>
        private void UpdateGraphPressureINST()
        {
            if (PressureINST.Count == PressureINST.Capacity)
            {
                GraphPressureINST.GraphPane.XAxis.Scale.Min = counterPressureINST - PressureINST.Capacity;
                GraphPressureINST.GraphPane.XAxis.Scale.Max = counterPressureINST - 1;
            }
            else
            {
                if (PressureINST.Count > 1)
                {
                    GraphPressureINST.GraphPane.XAxis.Scale.Max = PressureINST.Count - 1;
                }
            }

            GraphPressureINST.AxisChange();
            GraphPressureINST.Invalidate();
        }

        /// <summary>
        /// Removes the pressure curve, empties its list and resets `counterPressureINST`.
        /// `GraphPressureINST_Trace` must be called again to bind a new curve.
        /// </summary>
        public void GraphPressureINST_Clear()
        {
            GraphPressureINST.GraphPane.CurveList.Clear();
            PressureINST.Clear();

            GraphPressureINST.AxisChange();
            GraphPressureINST.Invalidate();
            counterPressureINST = 0;
        }
        #endregion
    }
}
