using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Shows and sets the sensor's calibration and its factory calibration: four signed 16-bit
    /// values each (wind direction, temperature, humidity, pressure), in the order of
    /// setCalibration. The replies 0x6A and 0x6B come from the serial reader's thread.
    /// </summary>
    public partial class Calibration : Form
    {
        Principal myForm;

        delegate void SetTextAfficheCalibrationCallback(byte[] value);

        public Calibration(CultureInfo culture, Principal form)
        {
            myForm = form;
            Thread.CurrentThread.CurrentUICulture = culture;
            InitializeComponent();
        }

        private void Calibration_Load(object sender, EventArgs e)
        {
            // The menu's request may have come back before this dialog existed: both are asked for.
            myForm.ComManagement1.getCalibration();
            myForm.ComManagement1.getCalibrationFactory();
        }

        public void AfficheCalibration(byte[] value)
        {
            SetTextAfficheCalibrationCallback d = new SetTextAfficheCalibrationCallback(SetTextAfficheCalibration);
            this.Invoke(d, new object[] { value });
        }

        private void SetTextAfficheCalibration(byte[] value)
        {
            AfficheValues(value, textWindDirection, textTemperature, textHumidity, textPressure);
        }

        public void AfficheCalibrationFactory(byte[] value)
        {
            SetTextAfficheCalibrationCallback d = new SetTextAfficheCalibrationCallback(SetTextAfficheCalibrationFactory);
            this.Invoke(d, new object[] { value });
        }

        private void SetTextAfficheCalibrationFactory(byte[] value)
        {
            AfficheValues(value, textWindDirectionFactory, textTemperatureFactory, textHumidityFactory, textPressureFactory);
        }

        /// <summary>
        /// Each value is 16 bits from offset 3 of the reply, low byte first, signed.
        /// </summary>
        private void AfficheValues(byte[] value, params TextBox[] boxes)
        {
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Text = string.Format("{0}", (short)(value[3 + 2 * i] + (value[4 + 2 * i] << 8)));
            }
        }

        private void btnUpdateCalibration_Click(object sender, EventArgs e)
        {
            try
            {
                myForm.ComManagement1.setCalibration(int.Parse(textWindDirection.Text), int.Parse(textTemperature.Text), int.Parse(textHumidity.Text), int.Parse(textPressure.Text));
            }
            catch
            {
                MessageBox.Show(myForm.messageErrorParameters, myForm.messageTitleErrorParameters, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnUpdateCalibrationFactory_Click(object sender, EventArgs e)
        {
            try
            {
                myForm.ComManagement1.setCalibrationFactory(int.Parse(textWindDirectionFactory.Text), int.Parse(textTemperatureFactory.Text), int.Parse(textHumidityFactory.Text), int.Parse(textPressureFactory.Text));
            }
            catch
            {
                MessageBox.Show(myForm.messageErrorParameters, myForm.messageTitleErrorParameters, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Undoes what sensorCalibrationToolStripMenuItem_Click set, so that the window goes on as
        /// before.
        /// </summary>
        private void Calibration_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myForm.calibrationActiveMeasure)
            {
                // Leaving the Measure tab first stops its polling, which warns once measuring is off.
                myForm.tabControl1.SelectedTab = myForm.tabPageMeasurePara;
                myForm.ComManagement1.stopMeasure();
                myForm.activateMeasure = false;
                myForm.btnMeasureActive.BackColor = Color.Red;
                myForm.btnMeasureActive.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.playback_play;
                myForm.labelInfoMeasureInProgress.Text = myForm.noMeasureInProgess;
                myForm.labelInfoMeasureInProgress.ForeColor = Color.Red;
            }
            myForm.calibration = false;
            myForm.calibrationActiveMeasure = false;
            myForm.windSpeedUnit = myForm.comboBoxWindUnit.Text;
            myForm.temperatureUnit = myForm.comboBoxTemperatureUnit.Text;
            myForm.pressureUnit = myForm.comboBoxPressureUnit.Text;
            myForm.updateInfo = true;
            myForm.timerInfo.Start();
        }
    }
}
