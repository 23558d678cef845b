namespace WindowsFormsApplication1 {
	partial class Principal {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.automaticToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.softwareResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.factoryResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.calibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sensorCalibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aEROSensorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.stateConnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aEROToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabPageGraph = new System.Windows.Forms.TabPage();
			this.tabControl3 = new System.Windows.Forms.TabControl();
			this.tabPageWindSpeedAV = new System.Windows.Forms.TabPage();
			this.GraphWindSpeedMemory = new ZedGraph.ZedGraphControl();
			this.tabPageWindDirectionAV = new System.Windows.Forms.TabPage();
			this.GraphWindDirectionMemory = new ZedGraph.ZedGraphControl();
			this.tabPageTemperatureAV = new System.Windows.Forms.TabPage();
			this.GraphTemperatureMemory = new ZedGraph.ZedGraphControl();
			this.tabPagePressureAV = new System.Windows.Forms.TabPage();
			this.GraphPressureMemory = new ZedGraph.ZedGraphControl();
			this.tabPageMeasureDisplay = new System.Windows.Forms.TabPage();
			this.labelPressureDisplay = new System.Windows.Forms.Label();
			this.labelHumidityDisplay = new System.Windows.Forms.Label();
			this.labelTemperatureDisplay = new System.Windows.Forms.Label();
			this.labelGustDisplay = new System.Windows.Forms.Label();
			this.labelSpeedDisplay = new System.Windows.Forms.Label();
			this.labelDirectionDisplay = new System.Windows.Forms.Label();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPageSpeedINST = new System.Windows.Forms.TabPage();
			this.GraphWindSpeedINST = new ZedGraph.ZedGraphControl();
			this.tabPageDirectionINST = new System.Windows.Forms.TabPage();
			this.GraphWindDirectionINST = new ZedGraph.ZedGraphControl();
			this.tabPageTemperatureINST = new System.Windows.Forms.TabPage();
			this.GraphTemperatureINST = new ZedGraph.ZedGraphControl();
			this.tabPagePressureINST = new System.Windows.Forms.TabPage();
			this.GraphPressureINST = new ZedGraph.ZedGraphControl();
			this.textSpeedMaxINST = new System.Windows.Forms.TextBox();
			this.textPressureAV = new System.Windows.Forms.TextBox();
			this.textHumidityAV = new System.Windows.Forms.TextBox();
			this.textTemperatureAV = new System.Windows.Forms.TextBox();
			this.textSpeedMaxAV = new System.Windows.Forms.TextBox();
			this.textSpeedAV = new System.Windows.Forms.TextBox();
			this.textDirectionAV = new System.Windows.Forms.TextBox();
			this.textPressureINST = new System.Windows.Forms.TextBox();
			this.textHumidityINST = new System.Windows.Forms.TextBox();
			this.textTemperatureINST = new System.Windows.Forms.TextBox();
			this.textSpeedINST = new System.Windows.Forms.TextBox();
			this.textDirectionINST = new System.Windows.Forms.TextBox();
			this.labelAverageMeasure = new System.Windows.Forms.Label();
			this.labelCurrentMeasure = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageMeasurePara = new System.Windows.Forms.TabPage();
			this.labelNoMeasureInProgress = new System.Windows.Forms.Label();
			this.labelMeasureInProgress = new System.Windows.Forms.Label();
			this.labelTimeDisplay = new System.Windows.Forms.Label();
			this.labelDateDisplay = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelHourDisplay = new System.Windows.Forms.Label();
			this.labelmessageErrorDate = new System.Windows.Forms.Label();
			this.labelmessageTitleErrorDate = new System.Windows.Forms.Label();
			this.labelNotConnected = new System.Windows.Forms.Label();
			this.labelConnected = new System.Windows.Forms.Label();
			this.groupBoxUnits = new System.Windows.Forms.GroupBox();
			this.comboBoxPressureUnit = new System.Windows.Forms.ComboBox();
			this.labelTemperature = new System.Windows.Forms.Label();
			this.labelWind = new System.Windows.Forms.Label();
			this.comboBoxTemperatureUnit = new System.Windows.Forms.ComboBox();
			this.labelPressure = new System.Windows.Forms.Label();
			this.comboBoxWindUnit = new System.Windows.Forms.ComboBox();
			this.groupBoxInfos = new System.Windows.Forms.GroupBox();
			this.btnReadLocalisation = new System.Windows.Forms.Button();
			this.comboBoxLocalisation = new System.Windows.Forms.ComboBox();
			this.btnUpdateLocalisation = new System.Windows.Forms.Button();
			this.btnAddLocalisation = new System.Windows.Forms.Button();
			this.groupBoxMemory = new System.Windows.Forms.GroupBox();
			this.labelLoadMemory = new System.Windows.Forms.Label();
			this.labelLevelMemory = new System.Windows.Forms.Label();
			this.btnEraseMemory = new System.Windows.Forms.Button();
			this.progressBarLevelMemory = new System.Windows.Forms.ProgressBar();
			this.labelLoadMemoryPage = new System.Windows.Forms.Label();
			this.btnLoadMemory = new System.Windows.Forms.Button();
			this.progressBarLoadMemory = new System.Windows.Forms.ProgressBar();
			this.labeltitleWindSpeed = new System.Windows.Forms.Label();
			this.labelmessageEndOfDownload = new System.Windows.Forms.Label();
			this.labelmessageTitleEndOfDownload = new System.Windows.Forms.Label();
			this.labelmessageEraseMemory = new System.Windows.Forms.Label();
			this.labelmessageTitleEraseMemory = new System.Windows.Forms.Label();
			this.labelmessageErrorFile = new System.Windows.Forms.Label();
			this.labelmessageNoWS = new System.Windows.Forms.Label();
			this.labelmessageTitleNoWS = new System.Windows.Forms.Label();
			this.labelmessageComPortNotOpen = new System.Windows.Forms.Label();
			this.labelmessageMeasureActive = new System.Windows.Forms.Label();
			this.labelmessageMeasureNotActive = new System.Windows.Forms.Label();
			this.labelmessageTitleErrorAVNew = new System.Windows.Forms.Label();
			this.labelmessageErrorAVNew = new System.Windows.Forms.Label();
			this.labelmessageTitleErrorEchNew = new System.Windows.Forms.Label();
			this.labelmessageErrorEchNew = new System.Windows.Forms.Label();
			this.labelmessageTitleErrorParameters = new System.Windows.Forms.Label();
			this.labelmessageTitleErrorCom = new System.Windows.Forms.Label();
			this.labelmessageErrorComClose = new System.Windows.Forms.Label();
			this.labelmessageErrorParameters = new System.Windows.Forms.Label();
			this.labelmessageErrorComOpen = new System.Windows.Forms.Label();
			this.labelmessageErrorCom = new System.Windows.Forms.Label();
			this.labellegendPressure = new System.Windows.Forms.Label();
			this.labellegendHumidity = new System.Windows.Forms.Label();
			this.labellegendTemperature = new System.Windows.Forms.Label();
			this.labellegendWindSpeedMax = new System.Windows.Forms.Label();
			this.labellegendWindSpeed = new System.Windows.Forms.Label();
			this.labellegendWindDirection = new System.Windows.Forms.Label();
			this.labellegendTime = new System.Windows.Forms.Label();
			this.labeltitlePressure = new System.Windows.Forms.Label();
			this.labeltitleHumidity = new System.Windows.Forms.Label();
			this.labeltitleTemperature = new System.Windows.Forms.Label();
			this.labeltitleWindDirection = new System.Windows.Forms.Label();
			this.groupBoxParameter = new System.Windows.Forms.GroupBox();
			this.textRapport = new System.Windows.Forms.TextBox();
			this.textRapportNew = new System.Windows.Forms.TextBox();
			this.textTempsEch = new System.Windows.Forms.TextBox();
			this.textTempsEchNew = new System.Windows.Forms.TextBox();
			this.labelNewAV = new System.Windows.Forms.Label();
			this.textTempsAV = new System.Windows.Forms.TextBox();
			this.labelCurrentAV = new System.Windows.Forms.Label();
			this.btnUpdateInfos = new System.Windows.Forms.Button();
			this.textTempsAVNew = new System.Windows.Forms.TextBox();
			this.groupBoxMeasure = new System.Windows.Forms.GroupBox();
			this.labelInfoMeasureInProgress = new System.Windows.Forms.Label();
			this.groupBoxDateAndHour = new System.Windows.Forms.GroupBox();
			this.labelDebug = new System.Windows.Forms.Label();
			this.labelErrorTime = new System.Windows.Forms.Label();
			this.logBox = new System.Windows.Forms.RichTextBox();
			this.labelHeurePC = new System.Windows.Forms.Label();
			this.labelDate = new System.Windows.Forms.Label();
			this.btnUpdateHourAndDate = new System.Windows.Forms.Button();
			this.labelTime = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnMeasureActive = new System.Windows.Forms.Button();
			this.menuStrip1.SuspendLayout();
			this.tabPageGraph.SuspendLayout();
			this.tabControl3.SuspendLayout();
			this.tabPageWindSpeedAV.SuspendLayout();
			this.tabPageWindDirectionAV.SuspendLayout();
			this.tabPageTemperatureAV.SuspendLayout();
			this.tabPagePressureAV.SuspendLayout();
			this.tabPageMeasureDisplay.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPageSpeedINST.SuspendLayout();
			this.tabPageDirectionINST.SuspendLayout();
			this.tabPageTemperatureINST.SuspendLayout();
			this.tabPagePressureINST.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPageMeasurePara.SuspendLayout();
			this.groupBoxUnits.SuspendLayout();
			this.groupBoxInfos.SuspendLayout();
			this.groupBoxMemory.SuspendLayout();
			this.groupBoxParameter.SuspendLayout();
			this.groupBoxMeasure.SuspendLayout();
			this.groupBoxDateAndHour.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.connectToolStripMenuItem,
            this.resetToolStripMenuItem,
            this.calibrationToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.stateConnectionToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			this.toolTip1.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip"));
			// 
			// fileToolStripMenuItem
			// 
			resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			// 
			// languageToolStripMenuItem
			// 
			resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
			this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.frenchToolStripMenuItem,
            this.germanToolStripMenuItem});
			this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
			// 
			// englishToolStripMenuItem
			// 
			resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
			this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
			this.englishToolStripMenuItem.Click += new System.EventHandler(this.anglaisToolStripMenuItem1_Click);
			// 
			// frenchToolStripMenuItem
			// 
			resources.ApplyResources(this.frenchToolStripMenuItem, "frenchToolStripMenuItem");
			this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
			this.frenchToolStripMenuItem.Click += new System.EventHandler(this.françaisToolStripMenuItem1_Click);
			// 
			// germanToolStripMenuItem
			// 
			resources.ApplyResources(this.germanToolStripMenuItem, "germanToolStripMenuItem");
			this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
			this.germanToolStripMenuItem.Click += new System.EventHandler(this.allemandToolStripMenuItem1_Click);
			// 
			// exitToolStripMenuItem
			// 
			resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
			// 
			// connectToolStripMenuItem
			// 
			resources.ApplyResources(this.connectToolStripMenuItem, "connectToolStripMenuItem");
			this.connectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.automaticToolStripMenuItem,
            this.manualToolStripMenuItem,
            this.disconnectToolStripMenuItem});
			this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
			// 
			// automaticToolStripMenuItem
			// 
			resources.ApplyResources(this.automaticToolStripMenuItem, "automaticToolStripMenuItem");
			this.automaticToolStripMenuItem.Name = "automaticToolStripMenuItem";
			this.automaticToolStripMenuItem.Click += new System.EventHandler(this.automatiqueToolStripMenuItem_Click);
			// 
			// manualToolStripMenuItem
			// 
			resources.ApplyResources(this.manualToolStripMenuItem, "manualToolStripMenuItem");
			this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
			this.manualToolStripMenuItem.Click += new System.EventHandler(this.manuelToolStripMenuItem_Click);
			// 
			// disconnectToolStripMenuItem
			// 
			resources.ApplyResources(this.disconnectToolStripMenuItem, "disconnectToolStripMenuItem");
			this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
			this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.deconnexionToolStripMenuItem_Click);
			// 
			// resetToolStripMenuItem
			// 
			resources.ApplyResources(this.resetToolStripMenuItem, "resetToolStripMenuItem");
			this.resetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.softwareResetToolStripMenuItem,
            this.factoryResetToolStripMenuItem});
			this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
			// 
			// softwareResetToolStripMenuItem
			// 
			resources.ApplyResources(this.softwareResetToolStripMenuItem, "softwareResetToolStripMenuItem");
			this.softwareResetToolStripMenuItem.Name = "softwareResetToolStripMenuItem";
			this.softwareResetToolStripMenuItem.Click += new System.EventHandler(this.resetSoftwareToolStripMenuItem_Click);
			// 
			// factoryResetToolStripMenuItem
			// 
			resources.ApplyResources(this.factoryResetToolStripMenuItem, "factoryResetToolStripMenuItem");
			this.factoryResetToolStripMenuItem.Name = "factoryResetToolStripMenuItem";
			this.factoryResetToolStripMenuItem.Click += new System.EventHandler(this.factoryResetToolStripMenuItem_Click);
			// 
			// calibrationToolStripMenuItem
			// 
			resources.ApplyResources(this.calibrationToolStripMenuItem, "calibrationToolStripMenuItem");
			this.calibrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sensorCalibrationToolStripMenuItem});
			this.calibrationToolStripMenuItem.Name = "calibrationToolStripMenuItem";
			// 
			// sensorCalibrationToolStripMenuItem
			// 
			resources.ApplyResources(this.sensorCalibrationToolStripMenuItem, "sensorCalibrationToolStripMenuItem");
			this.sensorCalibrationToolStripMenuItem.Name = "sensorCalibrationToolStripMenuItem";
			this.sensorCalibrationToolStripMenuItem.Click += new System.EventHandler(this.sensorCalibrationToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aEROSensorToolStripMenuItem,
            this.helpToolStripMenuItem1});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			// 
			// aEROSensorToolStripMenuItem
			// 
			resources.ApplyResources(this.aEROSensorToolStripMenuItem, "aEROSensorToolStripMenuItem");
			this.aEROSensorToolStripMenuItem.Name = "aEROSensorToolStripMenuItem";
			this.aEROSensorToolStripMenuItem.Click += new System.EventHandler(this.aEROSensorToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem1
			// 
			resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
			// 
			// stateConnectionToolStripMenuItem
			// 
			resources.ApplyResources(this.stateConnectionToolStripMenuItem, "stateConnectionToolStripMenuItem");
			this.stateConnectionToolStripMenuItem.BackColor = System.Drawing.Color.Red;
			this.stateConnectionToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.stateConnectionToolStripMenuItem.Name = "stateConnectionToolStripMenuItem";
			// 
			// aEROToolStripMenuItem
			// 
			resources.ApplyResources(this.aEROToolStripMenuItem, "aEROToolStripMenuItem");
			this.aEROToolStripMenuItem.Name = "aEROToolStripMenuItem";
			// 
			// tabPageGraph
			// 
			resources.ApplyResources(this.tabPageGraph, "tabPageGraph");
			this.tabPageGraph.Controls.Add(this.tabControl3);
			this.tabPageGraph.Name = "tabPageGraph";
			this.toolTip1.SetToolTip(this.tabPageGraph, resources.GetString("tabPageGraph.ToolTip"));
			this.tabPageGraph.UseVisualStyleBackColor = true;
			// 
			// tabControl3
			// 
			resources.ApplyResources(this.tabControl3, "tabControl3");
			this.tabControl3.Controls.Add(this.tabPageWindSpeedAV);
			this.tabControl3.Controls.Add(this.tabPageWindDirectionAV);
			this.tabControl3.Controls.Add(this.tabPageTemperatureAV);
			this.tabControl3.Controls.Add(this.tabPagePressureAV);
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			this.toolTip1.SetToolTip(this.tabControl3, resources.GetString("tabControl3.ToolTip"));
			// 
			// tabPageWindSpeedAV
			// 
			resources.ApplyResources(this.tabPageWindSpeedAV, "tabPageWindSpeedAV");
			this.tabPageWindSpeedAV.Controls.Add(this.GraphWindSpeedMemory);
			this.tabPageWindSpeedAV.Name = "tabPageWindSpeedAV";
			this.toolTip1.SetToolTip(this.tabPageWindSpeedAV, resources.GetString("tabPageWindSpeedAV.ToolTip"));
			this.tabPageWindSpeedAV.UseVisualStyleBackColor = true;
			// 
			// GraphWindSpeedMemory
			// 
			resources.ApplyResources(this.GraphWindSpeedMemory, "GraphWindSpeedMemory");
			this.GraphWindSpeedMemory.Name = "GraphWindSpeedMemory";
			this.GraphWindSpeedMemory.ScrollGrace = 0D;
			this.GraphWindSpeedMemory.ScrollMaxX = 0D;
			this.GraphWindSpeedMemory.ScrollMaxY = 0D;
			this.GraphWindSpeedMemory.ScrollMaxY2 = 0D;
			this.GraphWindSpeedMemory.ScrollMinX = 0D;
			this.GraphWindSpeedMemory.ScrollMinY = 0D;
			this.GraphWindSpeedMemory.ScrollMinY2 = 0D;
			// 
			// tabPageWindDirectionAV
			// 
			resources.ApplyResources(this.tabPageWindDirectionAV, "tabPageWindDirectionAV");
			this.tabPageWindDirectionAV.Controls.Add(this.GraphWindDirectionMemory);
			this.tabPageWindDirectionAV.Name = "tabPageWindDirectionAV";
			this.toolTip1.SetToolTip(this.tabPageWindDirectionAV, resources.GetString("tabPageWindDirectionAV.ToolTip"));
			this.tabPageWindDirectionAV.UseVisualStyleBackColor = true;
			// 
			// GraphWindDirectionMemory
			// 
			resources.ApplyResources(this.GraphWindDirectionMemory, "GraphWindDirectionMemory");
			this.GraphWindDirectionMemory.Name = "GraphWindDirectionMemory";
			this.GraphWindDirectionMemory.ScrollGrace = 0D;
			this.GraphWindDirectionMemory.ScrollMaxX = 0D;
			this.GraphWindDirectionMemory.ScrollMaxY = 0D;
			this.GraphWindDirectionMemory.ScrollMaxY2 = 0D;
			this.GraphWindDirectionMemory.ScrollMinX = 0D;
			this.GraphWindDirectionMemory.ScrollMinY = 0D;
			this.GraphWindDirectionMemory.ScrollMinY2 = 0D;
			// 
			// tabPageTemperatureAV
			// 
			resources.ApplyResources(this.tabPageTemperatureAV, "tabPageTemperatureAV");
			this.tabPageTemperatureAV.Controls.Add(this.GraphTemperatureMemory);
			this.tabPageTemperatureAV.Name = "tabPageTemperatureAV";
			this.toolTip1.SetToolTip(this.tabPageTemperatureAV, resources.GetString("tabPageTemperatureAV.ToolTip"));
			this.tabPageTemperatureAV.UseVisualStyleBackColor = true;
			// 
			// GraphTemperatureMemory
			// 
			resources.ApplyResources(this.GraphTemperatureMemory, "GraphTemperatureMemory");
			this.GraphTemperatureMemory.IsShowPointValues = true;
			this.GraphTemperatureMemory.Name = "GraphTemperatureMemory";
			this.GraphTemperatureMemory.ScrollGrace = 0D;
			this.GraphTemperatureMemory.ScrollMaxX = 0D;
			this.GraphTemperatureMemory.ScrollMaxY = 0D;
			this.GraphTemperatureMemory.ScrollMaxY2 = 0D;
			this.GraphTemperatureMemory.ScrollMinX = 0D;
			this.GraphTemperatureMemory.ScrollMinY = 0D;
			this.GraphTemperatureMemory.ScrollMinY2 = 0D;
			// 
			// tabPagePressureAV
			// 
			resources.ApplyResources(this.tabPagePressureAV, "tabPagePressureAV");
			this.tabPagePressureAV.Controls.Add(this.GraphPressureMemory);
			this.tabPagePressureAV.Name = "tabPagePressureAV";
			this.toolTip1.SetToolTip(this.tabPagePressureAV, resources.GetString("tabPagePressureAV.ToolTip"));
			this.tabPagePressureAV.UseVisualStyleBackColor = true;
			// 
			// GraphPressureMemory
			// 
			resources.ApplyResources(this.GraphPressureMemory, "GraphPressureMemory");
			this.GraphPressureMemory.IsShowPointValues = true;
			this.GraphPressureMemory.Name = "GraphPressureMemory";
			this.GraphPressureMemory.ScrollGrace = 0D;
			this.GraphPressureMemory.ScrollMaxX = 0D;
			this.GraphPressureMemory.ScrollMaxY = 0D;
			this.GraphPressureMemory.ScrollMaxY2 = 0D;
			this.GraphPressureMemory.ScrollMinX = 0D;
			this.GraphPressureMemory.ScrollMinY = 0D;
			this.GraphPressureMemory.ScrollMinY2 = 0D;
			// 
			// tabPageMeasureDisplay
			// 
			resources.ApplyResources(this.tabPageMeasureDisplay, "tabPageMeasureDisplay");
			this.tabPageMeasureDisplay.Controls.Add(this.labelPressureDisplay);
			this.tabPageMeasureDisplay.Controls.Add(this.labelHumidityDisplay);
			this.tabPageMeasureDisplay.Controls.Add(this.labelTemperatureDisplay);
			this.tabPageMeasureDisplay.Controls.Add(this.labelGustDisplay);
			this.tabPageMeasureDisplay.Controls.Add(this.labelSpeedDisplay);
			this.tabPageMeasureDisplay.Controls.Add(this.labelDirectionDisplay);
			this.tabPageMeasureDisplay.Controls.Add(this.tabControl2);
			this.tabPageMeasureDisplay.Controls.Add(this.textSpeedMaxINST);
			this.tabPageMeasureDisplay.Controls.Add(this.textPressureAV);
			this.tabPageMeasureDisplay.Controls.Add(this.textHumidityAV);
			this.tabPageMeasureDisplay.Controls.Add(this.textTemperatureAV);
			this.tabPageMeasureDisplay.Controls.Add(this.textSpeedMaxAV);
			this.tabPageMeasureDisplay.Controls.Add(this.textSpeedAV);
			this.tabPageMeasureDisplay.Controls.Add(this.textDirectionAV);
			this.tabPageMeasureDisplay.Controls.Add(this.textPressureINST);
			this.tabPageMeasureDisplay.Controls.Add(this.textHumidityINST);
			this.tabPageMeasureDisplay.Controls.Add(this.textTemperatureINST);
			this.tabPageMeasureDisplay.Controls.Add(this.textSpeedINST);
			this.tabPageMeasureDisplay.Controls.Add(this.textDirectionINST);
			this.tabPageMeasureDisplay.Controls.Add(this.labelAverageMeasure);
			this.tabPageMeasureDisplay.Controls.Add(this.labelCurrentMeasure);
			this.tabPageMeasureDisplay.Name = "tabPageMeasureDisplay";
			this.toolTip1.SetToolTip(this.tabPageMeasureDisplay, resources.GetString("tabPageMeasureDisplay.ToolTip"));
			this.tabPageMeasureDisplay.UseVisualStyleBackColor = true;
			// 
			// labelPressureDisplay
			// 
			resources.ApplyResources(this.labelPressureDisplay, "labelPressureDisplay");
			this.labelPressureDisplay.Name = "labelPressureDisplay";
			this.toolTip1.SetToolTip(this.labelPressureDisplay, resources.GetString("labelPressureDisplay.ToolTip"));
			// 
			// labelHumidityDisplay
			// 
			resources.ApplyResources(this.labelHumidityDisplay, "labelHumidityDisplay");
			this.labelHumidityDisplay.Name = "labelHumidityDisplay";
			this.toolTip1.SetToolTip(this.labelHumidityDisplay, resources.GetString("labelHumidityDisplay.ToolTip"));
			// 
			// labelTemperatureDisplay
			// 
			resources.ApplyResources(this.labelTemperatureDisplay, "labelTemperatureDisplay");
			this.labelTemperatureDisplay.Name = "labelTemperatureDisplay";
			this.toolTip1.SetToolTip(this.labelTemperatureDisplay, resources.GetString("labelTemperatureDisplay.ToolTip"));
			// 
			// labelGustDisplay
			// 
			resources.ApplyResources(this.labelGustDisplay, "labelGustDisplay");
			this.labelGustDisplay.Name = "labelGustDisplay";
			this.toolTip1.SetToolTip(this.labelGustDisplay, resources.GetString("labelGustDisplay.ToolTip"));
			// 
			// labelSpeedDisplay
			// 
			resources.ApplyResources(this.labelSpeedDisplay, "labelSpeedDisplay");
			this.labelSpeedDisplay.Name = "labelSpeedDisplay";
			this.toolTip1.SetToolTip(this.labelSpeedDisplay, resources.GetString("labelSpeedDisplay.ToolTip"));
			// 
			// labelDirectionDisplay
			// 
			resources.ApplyResources(this.labelDirectionDisplay, "labelDirectionDisplay");
			this.labelDirectionDisplay.Name = "labelDirectionDisplay";
			this.toolTip1.SetToolTip(this.labelDirectionDisplay, resources.GetString("labelDirectionDisplay.ToolTip"));
			// 
			// tabControl2
			// 
			resources.ApplyResources(this.tabControl2, "tabControl2");
			this.tabControl2.Controls.Add(this.tabPageSpeedINST);
			this.tabControl2.Controls.Add(this.tabPageDirectionINST);
			this.tabControl2.Controls.Add(this.tabPageTemperatureINST);
			this.tabControl2.Controls.Add(this.tabPagePressureINST);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.toolTip1.SetToolTip(this.tabControl2, resources.GetString("tabControl2.ToolTip"));
			// 
			// tabPageSpeedINST
			// 
			resources.ApplyResources(this.tabPageSpeedINST, "tabPageSpeedINST");
			this.tabPageSpeedINST.CausesValidation = false;
			this.tabPageSpeedINST.Controls.Add(this.GraphWindSpeedINST);
			this.tabPageSpeedINST.Name = "tabPageSpeedINST";
			this.toolTip1.SetToolTip(this.tabPageSpeedINST, resources.GetString("tabPageSpeedINST.ToolTip"));
			this.tabPageSpeedINST.UseVisualStyleBackColor = true;
			// 
			// GraphWindSpeedINST
			// 
			resources.ApplyResources(this.GraphWindSpeedINST, "GraphWindSpeedINST");
			this.GraphWindSpeedINST.Name = "GraphWindSpeedINST";
			this.GraphWindSpeedINST.ScrollGrace = 0D;
			this.GraphWindSpeedINST.ScrollMaxX = 0D;
			this.GraphWindSpeedINST.ScrollMaxY = 0D;
			this.GraphWindSpeedINST.ScrollMaxY2 = 0D;
			this.GraphWindSpeedINST.ScrollMinX = 0D;
			this.GraphWindSpeedINST.ScrollMinY = 0D;
			this.GraphWindSpeedINST.ScrollMinY2 = 0D;
			// 
			// tabPageDirectionINST
			// 
			resources.ApplyResources(this.tabPageDirectionINST, "tabPageDirectionINST");
			this.tabPageDirectionINST.Controls.Add(this.GraphWindDirectionINST);
			this.tabPageDirectionINST.Name = "tabPageDirectionINST";
			this.toolTip1.SetToolTip(this.tabPageDirectionINST, resources.GetString("tabPageDirectionINST.ToolTip"));
			this.tabPageDirectionINST.UseVisualStyleBackColor = true;
			// 
			// GraphWindDirectionINST
			// 
			resources.ApplyResources(this.GraphWindDirectionINST, "GraphWindDirectionINST");
			this.GraphWindDirectionINST.Name = "GraphWindDirectionINST";
			this.GraphWindDirectionINST.ScrollGrace = 0D;
			this.GraphWindDirectionINST.ScrollMaxX = 0D;
			this.GraphWindDirectionINST.ScrollMaxY = 0D;
			this.GraphWindDirectionINST.ScrollMaxY2 = 0D;
			this.GraphWindDirectionINST.ScrollMinX = 0D;
			this.GraphWindDirectionINST.ScrollMinY = 0D;
			this.GraphWindDirectionINST.ScrollMinY2 = 0D;
			// 
			// tabPageTemperatureINST
			// 
			resources.ApplyResources(this.tabPageTemperatureINST, "tabPageTemperatureINST");
			this.tabPageTemperatureINST.Controls.Add(this.GraphTemperatureINST);
			this.tabPageTemperatureINST.Name = "tabPageTemperatureINST";
			this.toolTip1.SetToolTip(this.tabPageTemperatureINST, resources.GetString("tabPageTemperatureINST.ToolTip"));
			this.tabPageTemperatureINST.UseVisualStyleBackColor = true;
			// 
			// GraphTemperatureINST
			// 
			resources.ApplyResources(this.GraphTemperatureINST, "GraphTemperatureINST");
			this.GraphTemperatureINST.Name = "GraphTemperatureINST";
			this.GraphTemperatureINST.ScrollGrace = 0D;
			this.GraphTemperatureINST.ScrollMaxX = 0D;
			this.GraphTemperatureINST.ScrollMaxY = 0D;
			this.GraphTemperatureINST.ScrollMaxY2 = 0D;
			this.GraphTemperatureINST.ScrollMinX = 0D;
			this.GraphTemperatureINST.ScrollMinY = 0D;
			this.GraphTemperatureINST.ScrollMinY2 = 0D;
			// 
			// tabPagePressureINST
			// 
			resources.ApplyResources(this.tabPagePressureINST, "tabPagePressureINST");
			this.tabPagePressureINST.Controls.Add(this.GraphPressureINST);
			this.tabPagePressureINST.Name = "tabPagePressureINST";
			this.toolTip1.SetToolTip(this.tabPagePressureINST, resources.GetString("tabPagePressureINST.ToolTip"));
			this.tabPagePressureINST.UseVisualStyleBackColor = true;
			// 
			// GraphPressureINST
			// 
			resources.ApplyResources(this.GraphPressureINST, "GraphPressureINST");
			this.GraphPressureINST.Name = "GraphPressureINST";
			this.GraphPressureINST.ScrollGrace = 0D;
			this.GraphPressureINST.ScrollMaxX = 0D;
			this.GraphPressureINST.ScrollMaxY = 0D;
			this.GraphPressureINST.ScrollMaxY2 = 0D;
			this.GraphPressureINST.ScrollMinX = 0D;
			this.GraphPressureINST.ScrollMinY = 0D;
			this.GraphPressureINST.ScrollMinY2 = 0D;
			// 
			// textSpeedMaxINST
			// 
			resources.ApplyResources(this.textSpeedMaxINST, "textSpeedMaxINST");
			this.textSpeedMaxINST.Name = "textSpeedMaxINST";
			this.textSpeedMaxINST.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textSpeedMaxINST, resources.GetString("textSpeedMaxINST.ToolTip"));
			// 
			// textPressureAV
			// 
			resources.ApplyResources(this.textPressureAV, "textPressureAV");
			this.textPressureAV.Name = "textPressureAV";
			this.textPressureAV.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textPressureAV, resources.GetString("textPressureAV.ToolTip"));
			// 
			// textHumidityAV
			// 
			resources.ApplyResources(this.textHumidityAV, "textHumidityAV");
			this.textHumidityAV.Name = "textHumidityAV";
			this.textHumidityAV.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textHumidityAV, resources.GetString("textHumidityAV.ToolTip"));
			// 
			// textTemperatureAV
			// 
			resources.ApplyResources(this.textTemperatureAV, "textTemperatureAV");
			this.textTemperatureAV.Name = "textTemperatureAV";
			this.textTemperatureAV.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textTemperatureAV, resources.GetString("textTemperatureAV.ToolTip"));
			// 
			// textSpeedMaxAV
			// 
			resources.ApplyResources(this.textSpeedMaxAV, "textSpeedMaxAV");
			this.textSpeedMaxAV.Name = "textSpeedMaxAV";
			this.textSpeedMaxAV.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textSpeedMaxAV, resources.GetString("textSpeedMaxAV.ToolTip"));
			// 
			// textSpeedAV
			// 
			resources.ApplyResources(this.textSpeedAV, "textSpeedAV");
			this.textSpeedAV.Name = "textSpeedAV";
			this.textSpeedAV.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textSpeedAV, resources.GetString("textSpeedAV.ToolTip"));
			// 
			// textDirectionAV
			// 
			resources.ApplyResources(this.textDirectionAV, "textDirectionAV");
			this.textDirectionAV.Name = "textDirectionAV";
			this.textDirectionAV.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textDirectionAV, resources.GetString("textDirectionAV.ToolTip"));
			// 
			// textPressureINST
			// 
			resources.ApplyResources(this.textPressureINST, "textPressureINST");
			this.textPressureINST.Name = "textPressureINST";
			this.textPressureINST.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textPressureINST, resources.GetString("textPressureINST.ToolTip"));
			// 
			// textHumidityINST
			// 
			resources.ApplyResources(this.textHumidityINST, "textHumidityINST");
			this.textHumidityINST.Name = "textHumidityINST";
			this.textHumidityINST.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textHumidityINST, resources.GetString("textHumidityINST.ToolTip"));
			// 
			// textTemperatureINST
			// 
			resources.ApplyResources(this.textTemperatureINST, "textTemperatureINST");
			this.textTemperatureINST.Name = "textTemperatureINST";
			this.textTemperatureINST.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textTemperatureINST, resources.GetString("textTemperatureINST.ToolTip"));
			// 
			// textSpeedINST
			// 
			resources.ApplyResources(this.textSpeedINST, "textSpeedINST");
			this.textSpeedINST.Name = "textSpeedINST";
			this.textSpeedINST.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textSpeedINST, resources.GetString("textSpeedINST.ToolTip"));
			// 
			// textDirectionINST
			// 
			resources.ApplyResources(this.textDirectionINST, "textDirectionINST");
			this.textDirectionINST.Name = "textDirectionINST";
			this.textDirectionINST.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textDirectionINST, resources.GetString("textDirectionINST.ToolTip"));
			// 
			// labelAverageMeasure
			// 
			resources.ApplyResources(this.labelAverageMeasure, "labelAverageMeasure");
			this.labelAverageMeasure.Name = "labelAverageMeasure";
			this.toolTip1.SetToolTip(this.labelAverageMeasure, resources.GetString("labelAverageMeasure.ToolTip"));
			// 
			// labelCurrentMeasure
			// 
			resources.ApplyResources(this.labelCurrentMeasure, "labelCurrentMeasure");
			this.labelCurrentMeasure.Name = "labelCurrentMeasure";
			this.toolTip1.SetToolTip(this.labelCurrentMeasure, resources.GetString("labelCurrentMeasure.ToolTip"));
			// 
			// tabControl1
			// 
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Controls.Add(this.tabPageMeasurePara);
			this.tabControl1.Controls.Add(this.tabPageMeasureDisplay);
			this.tabControl1.Controls.Add(this.tabPageGraph);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.toolTip1.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip"));
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPageMeasurePara
			// 
			resources.ApplyResources(this.tabPageMeasurePara, "tabPageMeasurePara");
			this.tabPageMeasurePara.Controls.Add(this.labelNoMeasureInProgress);
			this.tabPageMeasurePara.Controls.Add(this.labelMeasureInProgress);
			this.tabPageMeasurePara.Controls.Add(this.labelTimeDisplay);
			this.tabPageMeasurePara.Controls.Add(this.labelDateDisplay);
			this.tabPageMeasurePara.Controls.Add(this.label3);
			this.tabPageMeasurePara.Controls.Add(this.labelHourDisplay);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageErrorDate);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageTitleErrorDate);
			this.tabPageMeasurePara.Controls.Add(this.labelNotConnected);
			this.tabPageMeasurePara.Controls.Add(this.labelConnected);
			this.tabPageMeasurePara.Controls.Add(this.groupBoxUnits);
			this.tabPageMeasurePara.Controls.Add(this.groupBoxInfos);
			this.tabPageMeasurePara.Controls.Add(this.groupBoxMemory);
			this.tabPageMeasurePara.Controls.Add(this.labeltitleWindSpeed);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageEndOfDownload);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageTitleEndOfDownload);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageEraseMemory);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageTitleEraseMemory);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageErrorFile);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageNoWS);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageTitleNoWS);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageComPortNotOpen);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageMeasureActive);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageMeasureNotActive);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageTitleErrorAVNew);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageErrorAVNew);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageTitleErrorEchNew);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageErrorEchNew);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageTitleErrorParameters);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageTitleErrorCom);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageErrorComClose);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageErrorParameters);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageErrorComOpen);
			this.tabPageMeasurePara.Controls.Add(this.labelmessageErrorCom);
			this.tabPageMeasurePara.Controls.Add(this.labellegendPressure);
			this.tabPageMeasurePara.Controls.Add(this.labellegendHumidity);
			this.tabPageMeasurePara.Controls.Add(this.labellegendTemperature);
			this.tabPageMeasurePara.Controls.Add(this.labellegendWindSpeedMax);
			this.tabPageMeasurePara.Controls.Add(this.labellegendWindSpeed);
			this.tabPageMeasurePara.Controls.Add(this.labellegendWindDirection);
			this.tabPageMeasurePara.Controls.Add(this.labellegendTime);
			this.tabPageMeasurePara.Controls.Add(this.labeltitlePressure);
			this.tabPageMeasurePara.Controls.Add(this.labeltitleHumidity);
			this.tabPageMeasurePara.Controls.Add(this.labeltitleTemperature);
			this.tabPageMeasurePara.Controls.Add(this.labeltitleWindDirection);
			this.tabPageMeasurePara.Controls.Add(this.groupBoxParameter);
			this.tabPageMeasurePara.Controls.Add(this.groupBoxMeasure);
			this.tabPageMeasurePara.Controls.Add(this.groupBoxDateAndHour);
			this.tabPageMeasurePara.Name = "tabPageMeasurePara";
			this.toolTip1.SetToolTip(this.tabPageMeasurePara, resources.GetString("tabPageMeasurePara.ToolTip"));
			this.tabPageMeasurePara.UseVisualStyleBackColor = true;
			// 
			// labelNoMeasureInProgress
			// 
			resources.ApplyResources(this.labelNoMeasureInProgress, "labelNoMeasureInProgress");
			this.labelNoMeasureInProgress.Name = "labelNoMeasureInProgress";
			this.toolTip1.SetToolTip(this.labelNoMeasureInProgress, resources.GetString("labelNoMeasureInProgress.ToolTip"));
			// 
			// labelMeasureInProgress
			// 
			resources.ApplyResources(this.labelMeasureInProgress, "labelMeasureInProgress");
			this.labelMeasureInProgress.Name = "labelMeasureInProgress";
			this.toolTip1.SetToolTip(this.labelMeasureInProgress, resources.GetString("labelMeasureInProgress.ToolTip"));
			// 
			// labelTimeDisplay
			// 
			resources.ApplyResources(this.labelTimeDisplay, "labelTimeDisplay");
			this.labelTimeDisplay.Name = "labelTimeDisplay";
			this.toolTip1.SetToolTip(this.labelTimeDisplay, resources.GetString("labelTimeDisplay.ToolTip"));
			// 
			// labelDateDisplay
			// 
			resources.ApplyResources(this.labelDateDisplay, "labelDateDisplay");
			this.labelDateDisplay.Name = "labelDateDisplay";
			this.toolTip1.SetToolTip(this.labelDateDisplay, resources.GetString("labelDateDisplay.ToolTip"));
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
			// 
			// labelHourDisplay
			// 
			resources.ApplyResources(this.labelHourDisplay, "labelHourDisplay");
			this.labelHourDisplay.Name = "labelHourDisplay";
			this.toolTip1.SetToolTip(this.labelHourDisplay, resources.GetString("labelHourDisplay.ToolTip"));
			// 
			// labelmessageErrorDate
			// 
			resources.ApplyResources(this.labelmessageErrorDate, "labelmessageErrorDate");
			this.labelmessageErrorDate.Name = "labelmessageErrorDate";
			this.toolTip1.SetToolTip(this.labelmessageErrorDate, resources.GetString("labelmessageErrorDate.ToolTip"));
			// 
			// labelmessageTitleErrorDate
			// 
			resources.ApplyResources(this.labelmessageTitleErrorDate, "labelmessageTitleErrorDate");
			this.labelmessageTitleErrorDate.Name = "labelmessageTitleErrorDate";
			this.toolTip1.SetToolTip(this.labelmessageTitleErrorDate, resources.GetString("labelmessageTitleErrorDate.ToolTip"));
			// 
			// labelNotConnected
			// 
			resources.ApplyResources(this.labelNotConnected, "labelNotConnected");
			this.labelNotConnected.Name = "labelNotConnected";
			this.toolTip1.SetToolTip(this.labelNotConnected, resources.GetString("labelNotConnected.ToolTip"));
			// 
			// labelConnected
			// 
			resources.ApplyResources(this.labelConnected, "labelConnected");
			this.labelConnected.Name = "labelConnected";
			this.toolTip1.SetToolTip(this.labelConnected, resources.GetString("labelConnected.ToolTip"));
			// 
			// groupBoxUnits
			// 
			resources.ApplyResources(this.groupBoxUnits, "groupBoxUnits");
			this.groupBoxUnits.Controls.Add(this.comboBoxPressureUnit);
			this.groupBoxUnits.Controls.Add(this.labelTemperature);
			this.groupBoxUnits.Controls.Add(this.labelWind);
			this.groupBoxUnits.Controls.Add(this.comboBoxTemperatureUnit);
			this.groupBoxUnits.Controls.Add(this.labelPressure);
			this.groupBoxUnits.Controls.Add(this.comboBoxWindUnit);
			this.groupBoxUnits.Name = "groupBoxUnits";
			this.groupBoxUnits.TabStop = false;
			this.toolTip1.SetToolTip(this.groupBoxUnits, resources.GetString("groupBoxUnits.ToolTip"));
			// 
			// comboBoxPressureUnit
			// 
			resources.ApplyResources(this.comboBoxPressureUnit, "comboBoxPressureUnit");
			this.comboBoxPressureUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsFormsApplication1.Properties.Settings.Default, "userPressureUnit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.comboBoxPressureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPressureUnit.FormattingEnabled = true;
			this.comboBoxPressureUnit.Items.AddRange(new object[] {
            resources.GetString("comboBoxPressureUnit.Items"),
            resources.GetString("comboBoxPressureUnit.Items1"),
            resources.GetString("comboBoxPressureUnit.Items2"),
            resources.GetString("comboBoxPressureUnit.Items3"),
            resources.GetString("comboBoxPressureUnit.Items4"),
            resources.GetString("comboBoxPressureUnit.Items5")});
			this.comboBoxPressureUnit.Name = "comboBoxPressureUnit";
			this.comboBoxPressureUnit.Text = global::WindowsFormsApplication1.Properties.Settings.Default.userPressureUnit;
			this.toolTip1.SetToolTip(this.comboBoxPressureUnit, resources.GetString("comboBoxPressureUnit.ToolTip"));
			this.comboBoxPressureUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxPressureUnit_SelectedIndexChanged);
			// 
			// labelTemperature
			// 
			resources.ApplyResources(this.labelTemperature, "labelTemperature");
			this.labelTemperature.Name = "labelTemperature";
			this.toolTip1.SetToolTip(this.labelTemperature, resources.GetString("labelTemperature.ToolTip"));
			// 
			// labelWind
			// 
			resources.ApplyResources(this.labelWind, "labelWind");
			this.labelWind.Name = "labelWind";
			this.toolTip1.SetToolTip(this.labelWind, resources.GetString("labelWind.ToolTip"));
			// 
			// comboBoxTemperatureUnit
			// 
			resources.ApplyResources(this.comboBoxTemperatureUnit, "comboBoxTemperatureUnit");
			this.comboBoxTemperatureUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsFormsApplication1.Properties.Settings.Default, "userTemperatureUnit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.comboBoxTemperatureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTemperatureUnit.FormattingEnabled = true;
			this.comboBoxTemperatureUnit.Items.AddRange(new object[] {
            resources.GetString("comboBoxTemperatureUnit.Items"),
            resources.GetString("comboBoxTemperatureUnit.Items1"),
            resources.GetString("comboBoxTemperatureUnit.Items2")});
			this.comboBoxTemperatureUnit.Name = "comboBoxTemperatureUnit";
			this.comboBoxTemperatureUnit.Text = global::WindowsFormsApplication1.Properties.Settings.Default.userTemperatureUnit;
			this.toolTip1.SetToolTip(this.comboBoxTemperatureUnit, resources.GetString("comboBoxTemperatureUnit.ToolTip"));
			this.comboBoxTemperatureUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxTemperatureUnit_SelectedIndexChanged);
			// 
			// labelPressure
			// 
			resources.ApplyResources(this.labelPressure, "labelPressure");
			this.labelPressure.Name = "labelPressure";
			this.toolTip1.SetToolTip(this.labelPressure, resources.GetString("labelPressure.ToolTip"));
			// 
			// comboBoxWindUnit
			// 
			resources.ApplyResources(this.comboBoxWindUnit, "comboBoxWindUnit");
			this.comboBoxWindUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsFormsApplication1.Properties.Settings.Default, "userWindUnit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.comboBoxWindUnit.DisplayMember = "comboBoxWindUnit";
			this.comboBoxWindUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxWindUnit.FormattingEnabled = true;
			this.comboBoxWindUnit.Items.AddRange(new object[] {
            resources.GetString("comboBoxWindUnit.Items"),
            resources.GetString("comboBoxWindUnit.Items1"),
            resources.GetString("comboBoxWindUnit.Items2"),
            resources.GetString("comboBoxWindUnit.Items3"),
            resources.GetString("comboBoxWindUnit.Items4")});
			this.comboBoxWindUnit.Name = "comboBoxWindUnit";
			this.comboBoxWindUnit.Text = global::WindowsFormsApplication1.Properties.Settings.Default.userWindUnit;
			this.toolTip1.SetToolTip(this.comboBoxWindUnit, resources.GetString("comboBoxWindUnit.ToolTip"));
			this.comboBoxWindUnit.ValueMember = "comboBoxWindUnit";
			this.comboBoxWindUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxWindUnit_SelectedIndexChanged);
			// 
			// groupBoxInfos
			// 
			resources.ApplyResources(this.groupBoxInfos, "groupBoxInfos");
			this.groupBoxInfos.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxInfos.Controls.Add(this.btnReadLocalisation);
			this.groupBoxInfos.Controls.Add(this.comboBoxLocalisation);
			this.groupBoxInfos.Controls.Add(this.btnUpdateLocalisation);
			this.groupBoxInfos.Controls.Add(this.btnAddLocalisation);
			this.groupBoxInfos.Name = "groupBoxInfos";
			this.groupBoxInfos.TabStop = false;
			this.toolTip1.SetToolTip(this.groupBoxInfos, resources.GetString("groupBoxInfos.ToolTip"));
			// 
			// btnReadLocalisation
			// 
			resources.ApplyResources(this.btnReadLocalisation, "btnReadLocalisation");
			this.btnReadLocalisation.Name = "btnReadLocalisation";
			this.toolTip1.SetToolTip(this.btnReadLocalisation, resources.GetString("btnReadLocalisation.ToolTip"));
			this.btnReadLocalisation.UseVisualStyleBackColor = false;
			this.btnReadLocalisation.Click += new System.EventHandler(this.btnReadLocalisation_Click);
			// 
			// comboBoxLocalisation
			// 
			resources.ApplyResources(this.comboBoxLocalisation, "comboBoxLocalisation");
			this.comboBoxLocalisation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLocalisation.FormattingEnabled = true;
			this.comboBoxLocalisation.Name = "comboBoxLocalisation";
			this.toolTip1.SetToolTip(this.comboBoxLocalisation, resources.GetString("comboBoxLocalisation.ToolTip"));
			this.comboBoxLocalisation.SelectedIndexChanged += new System.EventHandler(this.comboBoxLocalisation_SelectedIndexChanged);
			// 
			// btnUpdateLocalisation
			// 
			resources.ApplyResources(this.btnUpdateLocalisation, "btnUpdateLocalisation");
			this.btnUpdateLocalisation.Name = "btnUpdateLocalisation";
			this.toolTip1.SetToolTip(this.btnUpdateLocalisation, resources.GetString("btnUpdateLocalisation.ToolTip"));
			this.btnUpdateLocalisation.UseVisualStyleBackColor = false;
			this.btnUpdateLocalisation.Click += new System.EventHandler(this.btnUpdateLocalisation_Click);
			// 
			// btnAddLocalisation
			// 
			resources.ApplyResources(this.btnAddLocalisation, "btnAddLocalisation");
			this.btnAddLocalisation.Name = "btnAddLocalisation";
			this.toolTip1.SetToolTip(this.btnAddLocalisation, resources.GetString("btnAddLocalisation.ToolTip"));
			this.btnAddLocalisation.UseVisualStyleBackColor = false;
			this.btnAddLocalisation.Click += new System.EventHandler(this.btnAddLocalisation_Click);
			// 
			// groupBoxMemory
			// 
			resources.ApplyResources(this.groupBoxMemory, "groupBoxMemory");
			this.groupBoxMemory.Controls.Add(this.labelLoadMemory);
			this.groupBoxMemory.Controls.Add(this.labelLevelMemory);
			this.groupBoxMemory.Controls.Add(this.btnEraseMemory);
			this.groupBoxMemory.Controls.Add(this.progressBarLevelMemory);
			this.groupBoxMemory.Controls.Add(this.labelLoadMemoryPage);
			this.groupBoxMemory.Controls.Add(this.btnLoadMemory);
			this.groupBoxMemory.Controls.Add(this.progressBarLoadMemory);
			this.groupBoxMemory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxMemory.Name = "groupBoxMemory";
			this.groupBoxMemory.TabStop = false;
			this.toolTip1.SetToolTip(this.groupBoxMemory, resources.GetString("groupBoxMemory.ToolTip"));
			// 
			// labelLoadMemory
			// 
			resources.ApplyResources(this.labelLoadMemory, "labelLoadMemory");
			this.labelLoadMemory.Name = "labelLoadMemory";
			this.toolTip1.SetToolTip(this.labelLoadMemory, resources.GetString("labelLoadMemory.ToolTip"));
			// 
			// labelLevelMemory
			// 
			resources.ApplyResources(this.labelLevelMemory, "labelLevelMemory");
			this.labelLevelMemory.Name = "labelLevelMemory";
			this.toolTip1.SetToolTip(this.labelLevelMemory, resources.GetString("labelLevelMemory.ToolTip"));
			// 
			// btnEraseMemory
			// 
			resources.ApplyResources(this.btnEraseMemory, "btnEraseMemory");
			this.btnEraseMemory.Name = "btnEraseMemory";
			this.toolTip1.SetToolTip(this.btnEraseMemory, resources.GetString("btnEraseMemory.ToolTip"));
			this.btnEraseMemory.UseVisualStyleBackColor = true;
			this.btnEraseMemory.Click += new System.EventHandler(this.btnEraseMemory_Click);
			// 
			// progressBarLevelMemory
			// 
			resources.ApplyResources(this.progressBarLevelMemory, "progressBarLevelMemory");
			this.progressBarLevelMemory.ForeColor = System.Drawing.Color.Lime;
			this.progressBarLevelMemory.Maximum = 65535;
			this.progressBarLevelMemory.Name = "progressBarLevelMemory";
			this.progressBarLevelMemory.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.toolTip1.SetToolTip(this.progressBarLevelMemory, resources.GetString("progressBarLevelMemory.ToolTip"));
			this.progressBarLevelMemory.Value = 65535;
			// 
			// labelLoadMemoryPage
			// 
			resources.ApplyResources(this.labelLoadMemoryPage, "labelLoadMemoryPage");
			this.labelLoadMemoryPage.Name = "labelLoadMemoryPage";
			this.toolTip1.SetToolTip(this.labelLoadMemoryPage, resources.GetString("labelLoadMemoryPage.ToolTip"));
			// 
			// btnLoadMemory
			// 
			resources.ApplyResources(this.btnLoadMemory, "btnLoadMemory");
			this.btnLoadMemory.Name = "btnLoadMemory";
			this.toolTip1.SetToolTip(this.btnLoadMemory, resources.GetString("btnLoadMemory.ToolTip"));
			this.btnLoadMemory.UseVisualStyleBackColor = true;
			this.btnLoadMemory.Click += new System.EventHandler(this.btnLoadMemory_Click);
			// 
			// progressBarLoadMemory
			// 
			resources.ApplyResources(this.progressBarLoadMemory, "progressBarLoadMemory");
			this.progressBarLoadMemory.ForeColor = System.Drawing.Color.Lime;
			this.progressBarLoadMemory.Maximum = 65535;
			this.progressBarLoadMemory.Name = "progressBarLoadMemory";
			this.progressBarLoadMemory.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.toolTip1.SetToolTip(this.progressBarLoadMemory, resources.GetString("progressBarLoadMemory.ToolTip"));
			// 
			// labeltitleWindSpeed
			// 
			resources.ApplyResources(this.labeltitleWindSpeed, "labeltitleWindSpeed");
			this.labeltitleWindSpeed.Name = "labeltitleWindSpeed";
			this.toolTip1.SetToolTip(this.labeltitleWindSpeed, resources.GetString("labeltitleWindSpeed.ToolTip"));
			// 
			// labelmessageEndOfDownload
			// 
			resources.ApplyResources(this.labelmessageEndOfDownload, "labelmessageEndOfDownload");
			this.labelmessageEndOfDownload.Name = "labelmessageEndOfDownload";
			this.toolTip1.SetToolTip(this.labelmessageEndOfDownload, resources.GetString("labelmessageEndOfDownload.ToolTip"));
			// 
			// labelmessageTitleEndOfDownload
			// 
			resources.ApplyResources(this.labelmessageTitleEndOfDownload, "labelmessageTitleEndOfDownload");
			this.labelmessageTitleEndOfDownload.Name = "labelmessageTitleEndOfDownload";
			this.toolTip1.SetToolTip(this.labelmessageTitleEndOfDownload, resources.GetString("labelmessageTitleEndOfDownload.ToolTip"));
			// 
			// labelmessageEraseMemory
			// 
			resources.ApplyResources(this.labelmessageEraseMemory, "labelmessageEraseMemory");
			this.labelmessageEraseMemory.Name = "labelmessageEraseMemory";
			this.toolTip1.SetToolTip(this.labelmessageEraseMemory, resources.GetString("labelmessageEraseMemory.ToolTip"));
			// 
			// labelmessageTitleEraseMemory
			// 
			resources.ApplyResources(this.labelmessageTitleEraseMemory, "labelmessageTitleEraseMemory");
			this.labelmessageTitleEraseMemory.Name = "labelmessageTitleEraseMemory";
			this.toolTip1.SetToolTip(this.labelmessageTitleEraseMemory, resources.GetString("labelmessageTitleEraseMemory.ToolTip"));
			// 
			// labelmessageErrorFile
			// 
			resources.ApplyResources(this.labelmessageErrorFile, "labelmessageErrorFile");
			this.labelmessageErrorFile.Name = "labelmessageErrorFile";
			this.toolTip1.SetToolTip(this.labelmessageErrorFile, resources.GetString("labelmessageErrorFile.ToolTip"));
			// 
			// labelmessageNoWS
			// 
			resources.ApplyResources(this.labelmessageNoWS, "labelmessageNoWS");
			this.labelmessageNoWS.Name = "labelmessageNoWS";
			this.toolTip1.SetToolTip(this.labelmessageNoWS, resources.GetString("labelmessageNoWS.ToolTip"));
			// 
			// labelmessageTitleNoWS
			// 
			resources.ApplyResources(this.labelmessageTitleNoWS, "labelmessageTitleNoWS");
			this.labelmessageTitleNoWS.Name = "labelmessageTitleNoWS";
			this.toolTip1.SetToolTip(this.labelmessageTitleNoWS, resources.GetString("labelmessageTitleNoWS.ToolTip"));
			// 
			// labelmessageComPortNotOpen
			// 
			resources.ApplyResources(this.labelmessageComPortNotOpen, "labelmessageComPortNotOpen");
			this.labelmessageComPortNotOpen.Name = "labelmessageComPortNotOpen";
			this.toolTip1.SetToolTip(this.labelmessageComPortNotOpen, resources.GetString("labelmessageComPortNotOpen.ToolTip"));
			// 
			// labelmessageMeasureActive
			// 
			resources.ApplyResources(this.labelmessageMeasureActive, "labelmessageMeasureActive");
			this.labelmessageMeasureActive.Name = "labelmessageMeasureActive";
			this.toolTip1.SetToolTip(this.labelmessageMeasureActive, resources.GetString("labelmessageMeasureActive.ToolTip"));
			// 
			// labelmessageMeasureNotActive
			// 
			resources.ApplyResources(this.labelmessageMeasureNotActive, "labelmessageMeasureNotActive");
			this.labelmessageMeasureNotActive.Name = "labelmessageMeasureNotActive";
			this.toolTip1.SetToolTip(this.labelmessageMeasureNotActive, resources.GetString("labelmessageMeasureNotActive.ToolTip"));
			// 
			// labelmessageTitleErrorAVNew
			// 
			resources.ApplyResources(this.labelmessageTitleErrorAVNew, "labelmessageTitleErrorAVNew");
			this.labelmessageTitleErrorAVNew.Name = "labelmessageTitleErrorAVNew";
			this.toolTip1.SetToolTip(this.labelmessageTitleErrorAVNew, resources.GetString("labelmessageTitleErrorAVNew.ToolTip"));
			// 
			// labelmessageErrorAVNew
			// 
			resources.ApplyResources(this.labelmessageErrorAVNew, "labelmessageErrorAVNew");
			this.labelmessageErrorAVNew.Name = "labelmessageErrorAVNew";
			this.toolTip1.SetToolTip(this.labelmessageErrorAVNew, resources.GetString("labelmessageErrorAVNew.ToolTip"));
			// 
			// labelmessageTitleErrorEchNew
			// 
			resources.ApplyResources(this.labelmessageTitleErrorEchNew, "labelmessageTitleErrorEchNew");
			this.labelmessageTitleErrorEchNew.Name = "labelmessageTitleErrorEchNew";
			this.toolTip1.SetToolTip(this.labelmessageTitleErrorEchNew, resources.GetString("labelmessageTitleErrorEchNew.ToolTip"));
			// 
			// labelmessageErrorEchNew
			// 
			resources.ApplyResources(this.labelmessageErrorEchNew, "labelmessageErrorEchNew");
			this.labelmessageErrorEchNew.Name = "labelmessageErrorEchNew";
			this.toolTip1.SetToolTip(this.labelmessageErrorEchNew, resources.GetString("labelmessageErrorEchNew.ToolTip"));
			// 
			// labelmessageTitleErrorParameters
			// 
			resources.ApplyResources(this.labelmessageTitleErrorParameters, "labelmessageTitleErrorParameters");
			this.labelmessageTitleErrorParameters.Name = "labelmessageTitleErrorParameters";
			this.toolTip1.SetToolTip(this.labelmessageTitleErrorParameters, resources.GetString("labelmessageTitleErrorParameters.ToolTip"));
			// 
			// labelmessageTitleErrorCom
			// 
			resources.ApplyResources(this.labelmessageTitleErrorCom, "labelmessageTitleErrorCom");
			this.labelmessageTitleErrorCom.Name = "labelmessageTitleErrorCom";
			this.toolTip1.SetToolTip(this.labelmessageTitleErrorCom, resources.GetString("labelmessageTitleErrorCom.ToolTip"));
			// 
			// labelmessageErrorComClose
			// 
			resources.ApplyResources(this.labelmessageErrorComClose, "labelmessageErrorComClose");
			this.labelmessageErrorComClose.Name = "labelmessageErrorComClose";
			this.toolTip1.SetToolTip(this.labelmessageErrorComClose, resources.GetString("labelmessageErrorComClose.ToolTip"));
			// 
			// labelmessageErrorParameters
			// 
			resources.ApplyResources(this.labelmessageErrorParameters, "labelmessageErrorParameters");
			this.labelmessageErrorParameters.Name = "labelmessageErrorParameters";
			this.toolTip1.SetToolTip(this.labelmessageErrorParameters, resources.GetString("labelmessageErrorParameters.ToolTip"));
			// 
			// labelmessageErrorComOpen
			// 
			resources.ApplyResources(this.labelmessageErrorComOpen, "labelmessageErrorComOpen");
			this.labelmessageErrorComOpen.Name = "labelmessageErrorComOpen";
			this.toolTip1.SetToolTip(this.labelmessageErrorComOpen, resources.GetString("labelmessageErrorComOpen.ToolTip"));
			// 
			// labelmessageErrorCom
			// 
			resources.ApplyResources(this.labelmessageErrorCom, "labelmessageErrorCom");
			this.labelmessageErrorCom.Name = "labelmessageErrorCom";
			this.toolTip1.SetToolTip(this.labelmessageErrorCom, resources.GetString("labelmessageErrorCom.ToolTip"));
			// 
			// labellegendPressure
			// 
			resources.ApplyResources(this.labellegendPressure, "labellegendPressure");
			this.labellegendPressure.Name = "labellegendPressure";
			this.toolTip1.SetToolTip(this.labellegendPressure, resources.GetString("labellegendPressure.ToolTip"));
			// 
			// labellegendHumidity
			// 
			resources.ApplyResources(this.labellegendHumidity, "labellegendHumidity");
			this.labellegendHumidity.Name = "labellegendHumidity";
			this.toolTip1.SetToolTip(this.labellegendHumidity, resources.GetString("labellegendHumidity.ToolTip"));
			// 
			// labellegendTemperature
			// 
			resources.ApplyResources(this.labellegendTemperature, "labellegendTemperature");
			this.labellegendTemperature.Name = "labellegendTemperature";
			this.toolTip1.SetToolTip(this.labellegendTemperature, resources.GetString("labellegendTemperature.ToolTip"));
			// 
			// labellegendWindSpeedMax
			// 
			resources.ApplyResources(this.labellegendWindSpeedMax, "labellegendWindSpeedMax");
			this.labellegendWindSpeedMax.Name = "labellegendWindSpeedMax";
			this.toolTip1.SetToolTip(this.labellegendWindSpeedMax, resources.GetString("labellegendWindSpeedMax.ToolTip"));
			// 
			// labellegendWindSpeed
			// 
			resources.ApplyResources(this.labellegendWindSpeed, "labellegendWindSpeed");
			this.labellegendWindSpeed.Name = "labellegendWindSpeed";
			this.toolTip1.SetToolTip(this.labellegendWindSpeed, resources.GetString("labellegendWindSpeed.ToolTip"));
			// 
			// labellegendWindDirection
			// 
			resources.ApplyResources(this.labellegendWindDirection, "labellegendWindDirection");
			this.labellegendWindDirection.Name = "labellegendWindDirection";
			this.toolTip1.SetToolTip(this.labellegendWindDirection, resources.GetString("labellegendWindDirection.ToolTip"));
			// 
			// labellegendTime
			// 
			resources.ApplyResources(this.labellegendTime, "labellegendTime");
			this.labellegendTime.Name = "labellegendTime";
			this.toolTip1.SetToolTip(this.labellegendTime, resources.GetString("labellegendTime.ToolTip"));
			// 
			// labeltitlePressure
			// 
			resources.ApplyResources(this.labeltitlePressure, "labeltitlePressure");
			this.labeltitlePressure.Name = "labeltitlePressure";
			this.toolTip1.SetToolTip(this.labeltitlePressure, resources.GetString("labeltitlePressure.ToolTip"));
			// 
			// labeltitleHumidity
			// 
			resources.ApplyResources(this.labeltitleHumidity, "labeltitleHumidity");
			this.labeltitleHumidity.Name = "labeltitleHumidity";
			this.toolTip1.SetToolTip(this.labeltitleHumidity, resources.GetString("labeltitleHumidity.ToolTip"));
			// 
			// labeltitleTemperature
			// 
			resources.ApplyResources(this.labeltitleTemperature, "labeltitleTemperature");
			this.labeltitleTemperature.Name = "labeltitleTemperature";
			this.toolTip1.SetToolTip(this.labeltitleTemperature, resources.GetString("labeltitleTemperature.ToolTip"));
			// 
			// labeltitleWindDirection
			// 
			resources.ApplyResources(this.labeltitleWindDirection, "labeltitleWindDirection");
			this.labeltitleWindDirection.Name = "labeltitleWindDirection";
			this.toolTip1.SetToolTip(this.labeltitleWindDirection, resources.GetString("labeltitleWindDirection.ToolTip"));
			// 
			// groupBoxParameter
			// 
			resources.ApplyResources(this.groupBoxParameter, "groupBoxParameter");
			this.groupBoxParameter.Controls.Add(this.textRapport);
			this.groupBoxParameter.Controls.Add(this.textRapportNew);
			this.groupBoxParameter.Controls.Add(this.textTempsEch);
			this.groupBoxParameter.Controls.Add(this.textTempsEchNew);
			this.groupBoxParameter.Controls.Add(this.labelNewAV);
			this.groupBoxParameter.Controls.Add(this.textTempsAV);
			this.groupBoxParameter.Controls.Add(this.labelCurrentAV);
			this.groupBoxParameter.Controls.Add(this.btnUpdateInfos);
			this.groupBoxParameter.Controls.Add(this.textTempsAVNew);
			this.groupBoxParameter.Name = "groupBoxParameter";
			this.groupBoxParameter.TabStop = false;
			this.toolTip1.SetToolTip(this.groupBoxParameter, resources.GetString("groupBoxParameter.ToolTip"));
			// 
			// textRapport
			// 
			resources.ApplyResources(this.textRapport, "textRapport");
			this.textRapport.Name = "textRapport";
			this.textRapport.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textRapport, resources.GetString("textRapport.ToolTip"));
			// 
			// textRapportNew
			// 
			resources.ApplyResources(this.textRapportNew, "textRapportNew");
			this.textRapportNew.Name = "textRapportNew";
			this.toolTip1.SetToolTip(this.textRapportNew, resources.GetString("textRapportNew.ToolTip"));
			// 
			// textTempsEch
			// 
			resources.ApplyResources(this.textTempsEch, "textTempsEch");
			this.textTempsEch.Name = "textTempsEch";
			this.textTempsEch.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textTempsEch, resources.GetString("textTempsEch.ToolTip"));
			// 
			// textTempsEchNew
			// 
			resources.ApplyResources(this.textTempsEchNew, "textTempsEchNew");
			this.textTempsEchNew.Name = "textTempsEchNew";
			this.toolTip1.SetToolTip(this.textTempsEchNew, resources.GetString("textTempsEchNew.ToolTip"));
			// 
			// labelNewAV
			// 
			resources.ApplyResources(this.labelNewAV, "labelNewAV");
			this.labelNewAV.Name = "labelNewAV";
			this.toolTip1.SetToolTip(this.labelNewAV, resources.GetString("labelNewAV.ToolTip"));
			// 
			// textTempsAV
			// 
			resources.ApplyResources(this.textTempsAV, "textTempsAV");
			this.textTempsAV.Name = "textTempsAV";
			this.textTempsAV.ReadOnly = true;
			this.textTempsAV.TabStop = false;
			this.toolTip1.SetToolTip(this.textTempsAV, resources.GetString("textTempsAV.ToolTip"));
			// 
			// labelCurrentAV
			// 
			resources.ApplyResources(this.labelCurrentAV, "labelCurrentAV");
			this.labelCurrentAV.Name = "labelCurrentAV";
			this.toolTip1.SetToolTip(this.labelCurrentAV, resources.GetString("labelCurrentAV.ToolTip"));
			// 
			// btnUpdateInfos
			// 
			resources.ApplyResources(this.btnUpdateInfos, "btnUpdateInfos");
			this.btnUpdateInfos.Name = "btnUpdateInfos";
			this.toolTip1.SetToolTip(this.btnUpdateInfos, resources.GetString("btnUpdateInfos.ToolTip"));
			this.btnUpdateInfos.UseVisualStyleBackColor = true;
			this.btnUpdateInfos.Click += new System.EventHandler(this.btnUpdateInfos_Click);
			// 
			// textTempsAVNew
			// 
			resources.ApplyResources(this.textTempsAVNew, "textTempsAVNew");
			this.textTempsAVNew.Name = "textTempsAVNew";
			this.toolTip1.SetToolTip(this.textTempsAVNew, resources.GetString("textTempsAVNew.ToolTip"));
			this.textTempsAVNew.TextChanged += new System.EventHandler(this.textTempsAVNew_TextChanged);
			// 
			// groupBoxMeasure
			// 
			resources.ApplyResources(this.groupBoxMeasure, "groupBoxMeasure");
			this.groupBoxMeasure.Controls.Add(this.labelInfoMeasureInProgress);
			this.groupBoxMeasure.Controls.Add(this.btnMeasureActive);
			this.groupBoxMeasure.Name = "groupBoxMeasure";
			this.groupBoxMeasure.TabStop = false;
			this.toolTip1.SetToolTip(this.groupBoxMeasure, resources.GetString("groupBoxMeasure.ToolTip"));
			// 
			// labelInfoMeasureInProgress
			// 
			resources.ApplyResources(this.labelInfoMeasureInProgress, "labelInfoMeasureInProgress");
			this.labelInfoMeasureInProgress.Name = "labelInfoMeasureInProgress";
			this.toolTip1.SetToolTip(this.labelInfoMeasureInProgress, resources.GetString("labelInfoMeasureInProgress.ToolTip"));
			// 
			// groupBoxDateAndHour
			// 
			resources.ApplyResources(this.groupBoxDateAndHour, "groupBoxDateAndHour");
			this.groupBoxDateAndHour.Controls.Add(this.labelDebug);
			this.groupBoxDateAndHour.Controls.Add(this.labelErrorTime);
			this.groupBoxDateAndHour.Controls.Add(this.logBox);
			this.groupBoxDateAndHour.Controls.Add(this.labelHeurePC);
			this.groupBoxDateAndHour.Controls.Add(this.labelDate);
			this.groupBoxDateAndHour.Controls.Add(this.btnUpdateHourAndDate);
			this.groupBoxDateAndHour.Controls.Add(this.labelTime);
			this.groupBoxDateAndHour.Name = "groupBoxDateAndHour";
			this.groupBoxDateAndHour.TabStop = false;
			this.toolTip1.SetToolTip(this.groupBoxDateAndHour, resources.GetString("groupBoxDateAndHour.ToolTip"));
			// 
			// labelDebug
			// 
			resources.ApplyResources(this.labelDebug, "labelDebug");
			this.labelDebug.Name = "labelDebug";
			this.toolTip1.SetToolTip(this.labelDebug, resources.GetString("labelDebug.ToolTip"));
			this.labelDebug.Click += new System.EventHandler(this.labelDebug_Click);
			// 
			// labelErrorTime
			// 
			resources.ApplyResources(this.labelErrorTime, "labelErrorTime");
			this.labelErrorTime.Name = "labelErrorTime";
			this.toolTip1.SetToolTip(this.labelErrorTime, resources.GetString("labelErrorTime.ToolTip"));
			// 
			// logBox
			// 
			resources.ApplyResources(this.logBox, "logBox");
			this.logBox.Name = "logBox";
			this.toolTip1.SetToolTip(this.logBox, resources.GetString("logBox.ToolTip"));
			// 
			// labelHeurePC
			// 
			resources.ApplyResources(this.labelHeurePC, "labelHeurePC");
			this.labelHeurePC.Name = "labelHeurePC";
			this.toolTip1.SetToolTip(this.labelHeurePC, resources.GetString("labelHeurePC.ToolTip"));
			// 
			// labelDate
			// 
			resources.ApplyResources(this.labelDate, "labelDate");
			this.labelDate.Name = "labelDate";
			this.toolTip1.SetToolTip(this.labelDate, resources.GetString("labelDate.ToolTip"));
			// 
			// btnUpdateHourAndDate
			// 
			resources.ApplyResources(this.btnUpdateHourAndDate, "btnUpdateHourAndDate");
			this.btnUpdateHourAndDate.Name = "btnUpdateHourAndDate";
			this.toolTip1.SetToolTip(this.btnUpdateHourAndDate, resources.GetString("btnUpdateHourAndDate.ToolTip"));
			this.btnUpdateHourAndDate.UseVisualStyleBackColor = true;
			this.btnUpdateHourAndDate.Click += new System.EventHandler(this.btnUpdateHourAndDate_Click);
			// 
			// labelTime
			// 
			resources.ApplyResources(this.labelTime, "labelTime");
			this.labelTime.Name = "labelTime";
			this.toolTip1.SetToolTip(this.labelTime, resources.GetString("labelTime.ToolTip"));
			// 
			// btnMeasureActive
			// 
			resources.ApplyResources(this.btnMeasureActive, "btnMeasureActive");
			this.btnMeasureActive.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.playback_stop;
			this.btnMeasureActive.Name = "btnMeasureActive";
			this.toolTip1.SetToolTip(this.btnMeasureActive, resources.GetString("btnMeasureActive.ToolTip"));
			this.btnMeasureActive.UseVisualStyleBackColor = true;
			this.btnMeasureActive.Click += new System.EventHandler(this.btnMeasureActive_Click);
			// 
			// Principal
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.menuStrip1);
			this.Name = "Principal";
			this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Principal_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.tabPageGraph.ResumeLayout(false);
			this.tabControl3.ResumeLayout(false);
			this.tabPageWindSpeedAV.ResumeLayout(false);
			this.tabPageWindDirectionAV.ResumeLayout(false);
			this.tabPageTemperatureAV.ResumeLayout(false);
			this.tabPagePressureAV.ResumeLayout(false);
			this.tabPagePressureAV.PerformLayout();
			this.tabPageMeasureDisplay.ResumeLayout(false);
			this.tabPageMeasureDisplay.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabPageSpeedINST.ResumeLayout(false);
			this.tabPageDirectionINST.ResumeLayout(false);
			this.tabPageTemperatureINST.ResumeLayout(false);
			this.tabPagePressureINST.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPageMeasurePara.ResumeLayout(false);
			this.tabPageMeasurePara.PerformLayout();
			this.groupBoxUnits.ResumeLayout(false);
			this.groupBoxInfos.ResumeLayout(false);
			this.groupBoxMemory.ResumeLayout(false);
			this.groupBoxParameter.ResumeLayout(false);
			this.groupBoxParameter.PerformLayout();
			this.groupBoxMeasure.ResumeLayout(false);
			this.groupBoxDateAndHour.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        
		#endregion
	}
}
