using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;
using System.Globalization;
using System.Resources;
using ZedGraph;

namespace WindowsFormsApplication1
{
    public partial class Principal : Form
    {
        public ComManagement ComManagement1;
        public Configuration Configuration1;
        public Localisation Localisation1;
        public Calibration Calibration1;
        public Help Help1;
        public Memory Memory1;

        public DateTime WindSensorDateTime;   // DateTime store by Wind Sensor

        public System.Timers.Timer timerMeasure;
        public System.Timers.Timer timerInfo;

        public bool debug = true;       // if true => internal programe
        public byte sensorType = 0;     // 0 -> Ultrasonic 1 -> Propeller
        public double tempsEch = 1;
        public double rapportPropeller = 0.7;
        public bool activateMeasure = false;
        public string measureInProgess = "";
        public string noMeasureInProgess = "";
        public bool readMeasure = false;
        public bool readINST = false;
        public bool updateInfo = false;
        public string windSpeedUnit = "km/h";
        public string temperatureUnit = "°C";
        public string pressureUnit = "hPa";
        public string windDirectionUnit = "°";
        public string humidityUnit = "%";
        public bool systemInitialized = false;
        public bool calibration = false;
        public bool calibrationActiveMeasure = false;
        public string localisationAERO;
        public string connexionNotConnectedState = "Not connected"; // Variable mis a jour par les resx
        public string connexionConnectedState = "Connected";
        private string averageTimeText = "Average every :"; // Variable mis a jour par les resx 
        private string newAverageTimeText = "Average every :";
        public string messageErrorCom = "Some problems occurs with the COM Port!";
        public string messageErrorComOpen = "Impossible to open the COM Port!";
        public string messageErrorComClose = "Impossible to close the COM Port!";
        public string messageTitleErrorCom = "COM Port connexion";
        public string messageErrorParameters = "Missing parameters";
        public string messageTitleErrorParameters = "Parameters";
        public string messageErrorAVNew = "The number should not exceed 7200";
        public string messageTitleErrorAVNew = "Average value";
        public string messageMeasureNotActive = "No measure in progress";
        public string messageMeasureActive = "Measure in progress";
        public string messageComPortNotOpen = "The COM Port isn't open!";
        public string messageErrorFile = "Missing filename";
        public string messageNoWS = "No WindSensor!";
        public string messageTitleNoWS = "WindSensor Connexion";
        public string messageEraseMemory = "Would you like erase all memory?";
        public string messageTitleEraseMemory = "Erase Memory";
        public string messageEndOfDownload = "Download done with sucess!";
        public string messageTitleEndOfDownload = "Download";
        public string messageTitleErrorDate = "Date and time";
        public string messageErrorDate = "Error format!";
        private string levelMemoryText = "Level of memory:";
        private string loadMemoryText = "Level of download:";
        public CultureInfo language;
        public int[] version;
        public byte versionAERO;

        //Variable des graphiques 
        public PointPairList WindSpeedMemory = new PointPairList();
        public PointPairList WindSpeedMaxMemory = new PointPairList();
        public int counterWindSpeedMemory = 0;
        public PointPairList WindDirectionMemory = new PointPairList();
        public int counterWindDirectionMemory = 0;
        public PointPairList TemperatureMemory = new PointPairList();
        public int counterTemperatureMemory = 0;
        public PointPairList HumidityMemory = new PointPairList();
        public int counterHumidityMemory = 0;
        public PointPairList PressureMemory = new PointPairList();
        public int counterPressureMemory = 0;

        public RollingPointPairList WindSpeedINST = new RollingPointPairList(60);
        public RollingPointPairList WindSpeedMaxINST = new RollingPointPairList(60);
        public int counterWindSpeedINST = 0;
        public RollingPointPairList WindDirectionINST = new RollingPointPairList(60);
        public int counterWindDirectionINST = 0;
        public RollingPointPairList TemperatureINST = new RollingPointPairList(60);
        public int counterTemperatureINST = 0;
        public RollingPointPairList HumidityINST = new RollingPointPairList(60);
        public int counterHumidityINST = 0;
        public RollingPointPairList PressureINST = new RollingPointPairList(60);
        public int counterPressureINST = 0;

        public string titleWindSpeed = "Wind Speed";
        public string titleWindDirection = "Wind Direction";
        public string titleTemperature = "Temperature & Humidity";
        public string titleHumidity = "Hunidity";
        public string titlePressure = "Pressure";
        public string legendTime = "Time [s]";
        public string legendWindSpeed = "Speed";
        public string legendWindSpeedMax = "Speed Max";
        public string legendWindDirection = "Direction";
        public string legendTemperature = "Temperature";
        public string legendHumidity = "Humidity";
        public string legendPressure = "Pressure";

        ResourceManager resourceManager = null;

        //Culture
        private CultureInfo EnglishCulture = new CultureInfo("en");
        private CultureInfo FrenchCulture = new CultureInfo("fr");
        private CultureInfo GermanCulture = new CultureInfo("de");

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem automaticToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem softwareResetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aEROToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stateConnectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frenchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPageWindSpeedAV;
        public ZedGraph.ZedGraphControl GraphWindSpeedMemory;
        private System.Windows.Forms.TabPage tabPageWindDirectionAV;
        public ZedGraph.ZedGraphControl GraphWindDirectionMemory;
        private System.Windows.Forms.TabPage tabPageTemperatureAV;
        public ZedGraph.ZedGraphControl GraphTemperatureMemory;
        private System.Windows.Forms.TabPage tabPagePressureAV;
        public ZedGraph.ZedGraphControl GraphPressureMemory;
        private System.Windows.Forms.Label labelPressureDisplay;
        private System.Windows.Forms.Label labelHumidityDisplay;
        private System.Windows.Forms.Label labelTemperatureDisplay;
        private System.Windows.Forms.Label labelGustDisplay;
        private System.Windows.Forms.Label labelSpeedDisplay;
        private System.Windows.Forms.Label labelDirectionDisplay;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPageSpeedINST;
        private ZedGraph.ZedGraphControl GraphWindSpeedINST;
        private System.Windows.Forms.TabPage tabPageDirectionINST;
        private ZedGraph.ZedGraphControl GraphWindDirectionINST;
        private System.Windows.Forms.TabPage tabPageTemperatureINST;
        private ZedGraph.ZedGraphControl GraphTemperatureINST;
        private System.Windows.Forms.TabPage tabPagePressureINST;
        private ZedGraph.ZedGraphControl GraphPressureINST;
        private System.Windows.Forms.TextBox textSpeedMaxINST;
        private System.Windows.Forms.TextBox textPressureAV;
        private System.Windows.Forms.TextBox textHumidityAV;
        private System.Windows.Forms.TextBox textTemperatureAV;
        private System.Windows.Forms.TextBox textSpeedMaxAV;
        private System.Windows.Forms.TextBox textSpeedAV;
        private System.Windows.Forms.TextBox textDirectionAV;
        private System.Windows.Forms.TextBox textPressureINST;
        private System.Windows.Forms.TextBox textHumidityINST;
        private System.Windows.Forms.TextBox textTemperatureINST;
        private System.Windows.Forms.TextBox textSpeedINST;
        private System.Windows.Forms.TextBox textDirectionINST;
        private System.Windows.Forms.Label labelAverageMeasure;
        private System.Windows.Forms.Label labelCurrentMeasure;
        private System.Windows.Forms.ToolStripMenuItem aEROSensorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem calibrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sensorCalibrationToolStripMenuItem;
        private System.Windows.Forms.Label labelNoMeasureInProgress;
        private System.Windows.Forms.Label labelMeasureInProgress;
        private System.Windows.Forms.Label labelTimeDisplay;
        private System.Windows.Forms.Label labelDateDisplay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelHourDisplay;
        private System.Windows.Forms.Label labelmessageErrorDate;
        private System.Windows.Forms.Label labelmessageTitleErrorDate;
        private System.Windows.Forms.Label labelNotConnected;
        private System.Windows.Forms.Label labelConnected;
        private System.Windows.Forms.GroupBox groupBoxUnits;
        public System.Windows.Forms.ComboBox comboBoxPressureUnit;
        private System.Windows.Forms.Label labelTemperature;
        private System.Windows.Forms.Label labelWind;
        public System.Windows.Forms.ComboBox comboBoxTemperatureUnit;
        private System.Windows.Forms.Label labelPressure;
        public System.Windows.Forms.ComboBox comboBoxWindUnit;
        private System.Windows.Forms.GroupBox groupBoxInfos;
        private System.Windows.Forms.Button btnReadLocalisation;
        public System.Windows.Forms.ComboBox comboBoxLocalisation;
        private System.Windows.Forms.Button btnUpdateLocalisation;
        private System.Windows.Forms.Button btnAddLocalisation;
        private System.Windows.Forms.GroupBox groupBoxMemory;
        private System.Windows.Forms.Label labelLoadMemory;
        private System.Windows.Forms.Label labelLevelMemory;
        private System.Windows.Forms.Button btnEraseMemory;
        private System.Windows.Forms.ProgressBar progressBarLevelMemory;
        private System.Windows.Forms.Label labelLoadMemoryPage;
        private System.Windows.Forms.Button btnLoadMemory;
        private System.Windows.Forms.ProgressBar progressBarLoadMemory;
        private System.Windows.Forms.Label labeltitleWindSpeed;
        private System.Windows.Forms.Label labelmessageEndOfDownload;
        private System.Windows.Forms.Label labelmessageTitleEndOfDownload;
        private System.Windows.Forms.Label labelmessageEraseMemory;
        private System.Windows.Forms.Label labelmessageTitleEraseMemory;
        private System.Windows.Forms.Label labelmessageErrorFile;
        private System.Windows.Forms.Label labelmessageNoWS;
        private System.Windows.Forms.Label labelmessageTitleNoWS;
        private System.Windows.Forms.Label labelmessageComPortNotOpen;
        private System.Windows.Forms.Label labelmessageMeasureActive;
        private System.Windows.Forms.Label labelmessageMeasureNotActive;
        private System.Windows.Forms.Label labelmessageTitleErrorAVNew;
        private System.Windows.Forms.Label labelmessageErrorAVNew;
        private System.Windows.Forms.Label labelmessageTitleErrorEchNew;
        private System.Windows.Forms.Label labelmessageErrorEchNew;
        private System.Windows.Forms.Label labelmessageTitleErrorParameters;
        private System.Windows.Forms.Label labelmessageTitleErrorCom;
        private System.Windows.Forms.Label labelmessageErrorComClose;
        private System.Windows.Forms.Label labelmessageErrorParameters;
        private System.Windows.Forms.Label labelmessageErrorComOpen;
        private System.Windows.Forms.Label labelmessageErrorCom;
        private System.Windows.Forms.Label labellegendPressure;
        private System.Windows.Forms.Label labellegendHumidity;
        private System.Windows.Forms.Label labellegendTemperature;
        private System.Windows.Forms.Label labellegendWindSpeedMax;
        private System.Windows.Forms.Label labellegendWindSpeed;
        private System.Windows.Forms.Label labellegendWindDirection;
        private System.Windows.Forms.Label labellegendTime;
        private System.Windows.Forms.Label labeltitlePressure;
        private System.Windows.Forms.Label labeltitleHumidity;
        private System.Windows.Forms.Label labeltitleTemperature;
        private System.Windows.Forms.Label labeltitleWindDirection;
        private System.Windows.Forms.GroupBox groupBoxParameter;
        private System.Windows.Forms.TextBox textRapport;
        private System.Windows.Forms.TextBox textRapportNew;
        private System.Windows.Forms.TextBox textTempsEch;
        private System.Windows.Forms.TextBox textTempsEchNew;
        private System.Windows.Forms.Label labelNewAV;
        private System.Windows.Forms.TextBox textTempsAV;
        private System.Windows.Forms.Label labelCurrentAV;
        private System.Windows.Forms.Button btnUpdateInfos;
        private System.Windows.Forms.TextBox textTempsAVNew;
        private System.Windows.Forms.GroupBox groupBoxMeasure;
        public System.Windows.Forms.Label labelInfoMeasureInProgress;
        public System.Windows.Forms.Button btnMeasureActive;
        private System.Windows.Forms.GroupBox groupBoxDateAndHour;
        private System.Windows.Forms.Label labelDebug;
        private System.Windows.Forms.Label labelErrorTime;
        public System.Windows.Forms.RichTextBox logBox;
        private System.Windows.Forms.Label labelHeurePC;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Button btnUpdateHourAndDate;
        private System.Windows.Forms.Label labelTime;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPageGraph;
        public System.Windows.Forms.TabPage tabPageMeasureDisplay;
        public System.Windows.Forms.TabPage tabPageMeasurePara;
        private System.Windows.Forms.ToolStripMenuItem factoryResetToolStripMenuItem;

        public Principal()
        {
            resourceManager = new ResourceManager("WindowsFormsApplication1.Principal", System.Reflection.Assembly.GetCallingAssembly());
            language = System.Threading.Thread.CurrentThread.CurrentUICulture;
            version = new int[3];
            version[0] = 2;
            version[1] = 1;
            version[2] = 0; // version du logiciel

            InitializeComponent();
            changeLanguage();

            ComManagement1 = new ComManagement(this);
            
            timerMeasure = new System.Timers.Timer();
            timerMeasure.Elapsed += new System.Timers.ElapsedEventHandler(timerMeasure_Elapsed);

            timerInfo = new System.Timers.Timer();
            timerInfo.Elapsed += new System.Timers.ElapsedEventHandler(timerInfo_Elapsed);
            timerInfo.Interval = 1000;   // 1s
            
            if (ComManagement1.connexionWindSensor == 0)
            {
                softwareResetToolStripMenuItem.Enabled = false;
                aEROToolStripMenuItem.Enabled = false;
                tabControl1.Enabled = false;
                sensorCalibrationToolStripMenuItem.Enabled = false;
            }
            systemInitialized = true;
            windSpeedUnit = comboBoxWindUnit.Text;
            temperatureUnit = comboBoxTemperatureUnit.Text;
            pressureUnit = comboBoxPressureUnit.Text;
            // When the program starts the localisation list is updated
            if ((WindowsFormsApplication1.Properties.Settings.Default.MyCombo != null))
            {
                comboBoxLocalisation.Items.AddRange(Properties.Settings.Default.MyCombo.Cast<String>().ToArray());
            }

            labelCurrentAV.Text = averageTimeText + " x[s]";
            labelNewAV.Text = newAverageTimeText + " x[s]";

            bool isDebugMode = false;

            #if DEBUG
            isDebugMode = true;
            #endif

            if (!isDebugMode)
            {
                labelErrorTime.Visible = false;
                labelHeurePC.Visible = false;
                logBox.Visible = false;
                textTempsEch.Visible = false;
                textTempsEchNew.Visible = false;
                textRapport.Visible = false;
                textRapportNew.Visible = false;
            }
        }

        

        /// <summary>
        /// Close, save, and other precautions that must be taken
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Principal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mono saves a setting still at its default value as empty: the units are set first.
            Properties.Settings.Default.userWindUnit = comboBoxWindUnit.Text;
            Properties.Settings.Default.userTemperatureUnit = comboBoxTemperatureUnit.Text;
            Properties.Settings.Default.userPressureUnit = comboBoxPressureUnit.Text;
            // Save -> localisation list
            Properties.Settings.Default.Save();
        }

        #region console
        public void AfficheConsole(string message)
        {
        }
        #endregion

        #region Affiche heure
        public void AfficheHour(string message)
        {
            if (this.logBox.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { "richtextbox", logBox, message + "\n" });
            }
            else
            {
                this.logBox.AppendText(message);
                this.logBox.AppendText("\n");
            }
        }

        private void SetText(string type, object src, string text)
        {
            if (type == "richtextbox")
            {
                RichTextBox src0 = (RichTextBox)src;
                src0.AppendText(text);
            }
            else
            {
                TextBox src0 = (TextBox)src;
                src0.AppendText(text);
            }
        }
        #endregion

        #region Tools Menu

        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void resetSoftwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComManagement1.resetFrame(1);
            timerInfo.Stop();
            ComManagement1.DisconnectCOMPort();
        }

        private void factoryResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComManagement1.resetFrame(2);
            timerInfo.Stop();
            ComManagement1.DisconnectCOMPort();
        }
       
        private void automatiqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComManagement1.ConnectAutoCOMPort();
        }
        
        private void manuelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Configuration1 = new Configuration(System.Threading.Thread.CurrentThread.CurrentUICulture, this);
            if (Configuration1.ShowDialog() == DialogResult.OK)
            {
                ComManagement1.ConnectCOMPort(Configuration1.comboBoxAddressPortCOM.Text, Configuration1.comboBoxPortCOMSpeed.Text);
            }
        }
        
        private void deconnexionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timerInfo.Stop();
            if (readMeasure == true)
            {
                readMeasure = false;
                timerMeasure.Stop();
                GraphTemperatureINST_Clear();
            }
            ComManagement1.DisconnectCOMPort();
        }
        #endregion

        #region Connexion

        public void ConnexionStateWS(int state)
        {
            SetConnexionStateWSCallback d = new SetConnexionStateWSCallback(SetConnexionStateWS);

            this.Invoke(d, new object[] { state });

        }
        private void SetConnexionStateWS(int state)
        {
            if (state == 1)
            {
                automaticToolStripMenuItem.Enabled = false;
                manualToolStripMenuItem.Enabled = false;
                disconnectToolStripMenuItem.Enabled = true;
                softwareResetToolStripMenuItem.Enabled = true;
                aEROToolStripMenuItem.Enabled = true;
                tabControl1.Enabled = true;

                if (versionAERO >= 34)      // Version of AERO 1.18.1 or higher
                {
                    sensorCalibrationToolStripMenuItem.Enabled = true;
                }
            }
            else
            {
                automaticToolStripMenuItem.Enabled = true;
                manualToolStripMenuItem.Enabled = true;
                disconnectToolStripMenuItem.Enabled = false;
                softwareResetToolStripMenuItem.Enabled = false;
                aEROToolStripMenuItem.Enabled = false;
                tabControl1.Enabled = false;
                sensorCalibrationToolStripMenuItem.Enabled = false;
                tabControl1.SelectedTab = tabPageMeasurePara;

                this.textTempsAV.Text = "";
                this.textTempsAVNew.Text = "";
                labelTime.Text = "";

                //Parametre / mesure sur pause
                activateMeasure = false;
                labelMeasureInProgress.Text = noMeasureInProgess;

                readMeasure = false;

                //Reset textBox Measure
                this.textDirectionINST.Clear();
                this.textSpeedINST.Clear();
                this.textSpeedMaxINST.Clear();
                this.textTemperatureINST.Clear();
                this.textHumidityINST.Clear();
                this.textPressureINST.Clear();

                this.textDirectionAV.Clear();
                this.textSpeedAV.Clear();
                this.textSpeedMaxAV.Clear();
                this.textTemperatureAV.Clear();
                this.textHumidityAV.Clear();
                this.textPressureAV.Clear();
            }
            AfficheConnexionStateWS(state);
        }
        public void AfficheConnexionStateWS(int state)
        {
            SetAfficheConnexionStateWSCallback d = new SetAfficheConnexionStateWSCallback(SetAfficheConnexionStateWS);
            this.Invoke(d, new object[] { state });
        }
        private void SetAfficheConnexionStateWS(int state)
        {
            switch (state)
            {
                case 1:
                    stateConnectionToolStripMenuItem.Text = connexionConnectedState;
                    stateConnectionToolStripMenuItem.BackColor = Color.Green;    // Connected 
                    break;
                case 2:
                    stateConnectionToolStripMenuItem.Text = connexionNotConnectedState;
                    stateConnectionToolStripMenuItem.BackColor = Color.Red;
                    break;
                case 3:
                    stateConnectionToolStripMenuItem.Text = connexionNotConnectedState;
                    stateConnectionToolStripMenuItem.BackColor = Color.Red;
                    break;
                default:
                    stateConnectionToolStripMenuItem.Text = connexionNotConnectedState;
                    stateConnectionToolStripMenuItem.BackColor = Color.Red;  // Not Connected 
                    break;
            }
        }
        #endregion

        #region Sensor States

        private void aEROSensorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComManagement1.getID();
        }
        #endregion
       
        #region Help
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Help1 = new Help(System.Threading.Thread.CurrentThread.CurrentUICulture, this);
            Help1.ShowDialog();
        }
        #endregion

        #region tabControl1

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPageMeasureDisplay)
            {
                if (activateMeasure == true)
                {
                    ComManagement1.getDataINST();
                    readMeasure = true;

                    timerMeasure.Interval = 1000;   // 1s
                    timerMeasure.Start();

                    GraphWindSpeedINST_Trace();
                    GraphWindDirectionINST_Trace();
                    GraphTemperatureINST_Trace();
                    GraphPressureINST_Trace();

                    comboBoxWindUnit.Enabled = false;
                    comboBoxTemperatureUnit.Enabled = false;
                    comboBoxPressureUnit.Enabled = false;
                }
                else
                {
                    MessageBox.Show(messageMeasureNotActive, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            if (readMeasure == true)
            {
                if (tabControl1.SelectedTab != tabPageMeasureDisplay)
                {
                    readMeasure = false;
                    timerMeasure.Stop();
                    this.textDirectionINST.Clear();
                    this.textSpeedINST.Clear();
                    this.textSpeedMaxINST.Clear();
                    this.textTemperatureINST.Clear();
                    this.textHumidityINST.Clear();
                    this.textPressureINST.Clear();

                    this.textDirectionAV.Clear();
                    this.textSpeedAV.Clear();
                    this.textSpeedMaxAV.Clear();
                    this.textTemperatureAV.Clear();
                    this.textHumidityAV.Clear();
                    this.textPressureAV.Clear();

                    comboBoxWindUnit.Enabled = true;
                    comboBoxTemperatureUnit.Enabled = true;
                    comboBoxPressureUnit.Enabled = true;
                }
            }
        }
        #endregion

        #region tabPageMeasurePara

        /// <summary>
        /// Update the configuration of the Wind Sensor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateInfos_Click(object sender, EventArgs e)
        {
            try
            {

                if (debug == true)
                {
                    ComManagement1.setMeasure((byte)tempsEch, int.Parse(this.textTempsAVNew.Text), (int)(rapportPropeller * 100));
                }
                else
                {
                    ComManagement1.setMeasure((byte.Parse(this.textTempsEchNew.Text)), int.Parse(this.textTempsAVNew.Text), (int)(double.Parse(this.textRapportNew.Text) * 100));
                }
                
            }
            catch
            {
                MessageBox.Show(messageErrorParameters, messageTitleErrorParameters, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnUpdateHourAndDate_Click(object sender, EventArgs e)
        {
            ComManagement1.setHourAndDate();
        }

        /// <summary>
        /// Update the textbox (New average time)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textTempsAVNew_TextChanged(object sender, EventArgs e)
        {
            double sommeSec = 0;
            int sec = 0;
            int min = 0;
            int hour = 0;
            int day = 1;

            if (int.TryParse(this.textTempsAVNew.Text, out _))     // textbox AV holds a number
            {
                if (int.Parse(this.textTempsAVNew.Text) <= 7200) // Protect -> AV !> 7200
                {
                    sommeSec = tempsEch * int.Parse(this.textTempsAVNew.Text) * 0.5;

                    day = Convert.ToInt32(Math.Floor(sommeSec / 86400));
                    sommeSec = sommeSec - (day * 86400);
                    hour = Convert.ToInt32(Math.Floor(sommeSec / 3600));
                    sommeSec = sommeSec - (hour * 3600);
                    min = Convert.ToInt32(Math.Floor(sommeSec / 60));
                    sommeSec = sommeSec - (min * 60);
                    sec = Convert.ToInt32(Math.Floor(sommeSec));

                    if (day != 0)
                    {
                        this.labelNewAV.Text = newAverageTimeText + string.Format(" {0}J {1:00.#}:{2:00.#}:{3:00.#}'", day, hour, min, sec);
                    }
                    else
                    {
                        this.labelNewAV.Text = newAverageTimeText + string.Format(" {0:00.#}:{1:00.#}:{2:00.#}'", hour, min, sec);
                    }
                }
                else
                {
                    this.textTempsAVNew.Text = "";
                    MessageBox.Show(messageErrorAVNew, messageTitleErrorAVNew, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                this.labelNewAV.Text = newAverageTimeText + " x[s]";
            }
        }
        
        private void btnMeasureActive_Click(object sender, EventArgs e)
        {
            if (activateMeasure == true)
            {
                //Disable active measure

                ComManagement1.stopMeasure();
                
                btnMeasureActive.BackColor = Color.Red;
                btnMeasureActive.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.playback_play;
                labelInfoMeasureInProgress.Text = noMeasureInProgess;
                labelInfoMeasureInProgress.ForeColor = Color.Red;
                activateMeasure = false;
            }
            else
            {
                ComManagement1.startMeasure();

                activateMeasure = true;
                btnMeasureActive.BackColor = Color.Green;
                btnMeasureActive.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.playback_stop;
                
                labelInfoMeasureInProgress.Text = measureInProgess;
                labelInfoMeasureInProgress.ForeColor = Color.Green;
            }
        }
        #endregion

        public void AfficheInfosWS(byte[] value)
        {
            double sommeSec = 0;
            int sec = 0;
            int min = 0;
            int hour = 0;
            int day = 1;

            if (this.textTempsAV.InvokeRequired)
            {
                SetTextAfficheInfosWSCallback d = new SetTextAfficheInfosWSCallback(SetTextAfficheInfosWS);
                this.Invoke(d, new object[] { value });
            }
            else
            {
                tempsEch = value[3];

                textTempsEch.Clear();
                textTempsEch.AppendText(string.Format("{0}", tempsEch));
                
                textTempsAV.Clear();
                sommeSec = value[4] + (value[5] << 8);
                textTempsAV.AppendText(string.Format("{0}", sommeSec));

                rapportPropeller = ((double)value[6] + (value[7] << 8)) / 100;
                textRapport.Clear();
                textRapport.AppendText(string.Format("{0}", rapportPropeller));

                if (value[8] == 1)
                {
                    activateMeasure = true;
                    btnMeasureActive.BackColor = Color.Green;
                    btnMeasureActive.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.playback_stop;

                    labelInfoMeasureInProgress.Text = measureInProgess;
                    labelInfoMeasureInProgress.ForeColor = Color.Green;
                }
                else
                {
                    activateMeasure = false;
                    btnMeasureActive.BackColor = Color.Red;
                    btnMeasureActive.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.playback_play;

                    labelInfoMeasureInProgress.Text = noMeasureInProgess;
                    labelInfoMeasureInProgress.ForeColor = Color.Red;
                }

                sommeSec = sommeSec * tempsEch * 0.5;  // 0.5 <-> tOn ttOff AV PM -> ON			PEM pas pris en compte

                day = Convert.ToInt32(Math.Floor(sommeSec / 86400));
                sommeSec = sommeSec - (day * 86400);
                hour = Convert.ToInt32(Math.Floor(sommeSec / 3600));
                sommeSec = sommeSec - (hour * 3600);
                min = Convert.ToInt32(Math.Floor(sommeSec / 60));
                sommeSec = sommeSec - (min * 60);
                sec = Convert.ToInt32(Math.Floor(sommeSec));

                if (day != 0)
                {
                    this.labelCurrentAV.Text = averageTimeText + string.Format(" {0}J {1:00.#}:{2:00.#}:{3:00.#}'", day, hour, min, sec);
                }
                else
                {
                    this.labelCurrentAV.Text = averageTimeText + string.Format(" {0:00.#}:{1:00.#}:{2:00.#}'", hour, min, sec);
                }
            }
        }
       
    }
}
