namespace WindowsFormsApplication1 {
	partial class Calibration {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration));
			this.groupBoxCalibration = new System.Windows.Forms.GroupBox();
			this.groupBoxCalibrationFactory = new System.Windows.Forms.GroupBox();
			this.labelWindDirection = new System.Windows.Forms.Label();
			this.labelTemperature = new System.Windows.Forms.Label();
			this.labelHumidity = new System.Windows.Forms.Label();
			this.labelPressure = new System.Windows.Forms.Label();
			this.textWindDirection = new System.Windows.Forms.TextBox();
			this.textTemperature = new System.Windows.Forms.TextBox();
			this.textHumidity = new System.Windows.Forms.TextBox();
			this.textPressure = new System.Windows.Forms.TextBox();
			this.btnUpdateCalibration = new System.Windows.Forms.Button();
			this.labelWindDirectionFactory = new System.Windows.Forms.Label();
			this.labelTemperatureFactory = new System.Windows.Forms.Label();
			this.labelHumidityFactory = new System.Windows.Forms.Label();
			this.labelPressureFactory = new System.Windows.Forms.Label();
			this.textWindDirectionFactory = new System.Windows.Forms.TextBox();
			this.textTemperatureFactory = new System.Windows.Forms.TextBox();
			this.textHumidityFactory = new System.Windows.Forms.TextBox();
			this.textPressureFactory = new System.Windows.Forms.TextBox();
			this.btnUpdateCalibrationFactory = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.groupBoxCalibration.SuspendLayout();
			this.groupBoxCalibrationFactory.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxCalibration
			// 
			resources.ApplyResources(this.groupBoxCalibration, "groupBoxCalibration");
			this.groupBoxCalibration.Controls.Add(this.labelWindDirection);
			this.groupBoxCalibration.Controls.Add(this.labelTemperature);
			this.groupBoxCalibration.Controls.Add(this.labelHumidity);
			this.groupBoxCalibration.Controls.Add(this.labelPressure);
			this.groupBoxCalibration.Controls.Add(this.textWindDirection);
			this.groupBoxCalibration.Controls.Add(this.textTemperature);
			this.groupBoxCalibration.Controls.Add(this.textHumidity);
			this.groupBoxCalibration.Controls.Add(this.textPressure);
			this.groupBoxCalibration.Controls.Add(this.btnUpdateCalibration);
			this.groupBoxCalibration.TabStop = false;
			this.groupBoxCalibration.Name = "groupBoxCalibration";
			// 
			// groupBoxCalibrationFactory
			// 
			resources.ApplyResources(this.groupBoxCalibrationFactory, "groupBoxCalibrationFactory");
			this.groupBoxCalibrationFactory.Controls.Add(this.labelWindDirectionFactory);
			this.groupBoxCalibrationFactory.Controls.Add(this.labelTemperatureFactory);
			this.groupBoxCalibrationFactory.Controls.Add(this.labelHumidityFactory);
			this.groupBoxCalibrationFactory.Controls.Add(this.labelPressureFactory);
			this.groupBoxCalibrationFactory.Controls.Add(this.textWindDirectionFactory);
			this.groupBoxCalibrationFactory.Controls.Add(this.textTemperatureFactory);
			this.groupBoxCalibrationFactory.Controls.Add(this.textHumidityFactory);
			this.groupBoxCalibrationFactory.Controls.Add(this.textPressureFactory);
			this.groupBoxCalibrationFactory.Controls.Add(this.btnUpdateCalibrationFactory);
			this.groupBoxCalibrationFactory.TabStop = false;
			this.groupBoxCalibrationFactory.Name = "groupBoxCalibrationFactory";
			// 
			// labelWindDirection
			// 
			resources.ApplyResources(this.labelWindDirection, "labelWindDirection");
			this.labelWindDirection.Name = "labelWindDirection";
			// 
			// labelTemperature
			// 
			resources.ApplyResources(this.labelTemperature, "labelTemperature");
			this.labelTemperature.Name = "labelTemperature";
			// 
			// labelHumidity
			// 
			resources.ApplyResources(this.labelHumidity, "labelHumidity");
			this.labelHumidity.Name = "labelHumidity";
			// 
			// labelPressure
			// 
			resources.ApplyResources(this.labelPressure, "labelPressure");
			this.labelPressure.Name = "labelPressure";
			// 
			// textWindDirection
			// 
			resources.ApplyResources(this.textWindDirection, "textWindDirection");
			this.textWindDirection.Name = "textWindDirection";
			// 
			// textTemperature
			// 
			resources.ApplyResources(this.textTemperature, "textTemperature");
			this.textTemperature.Name = "textTemperature";
			// 
			// textHumidity
			// 
			resources.ApplyResources(this.textHumidity, "textHumidity");
			this.textHumidity.Name = "textHumidity";
			// 
			// textPressure
			// 
			resources.ApplyResources(this.textPressure, "textPressure");
			this.textPressure.Name = "textPressure";
			// 
			// btnUpdateCalibration
			// 
			resources.ApplyResources(this.btnUpdateCalibration, "btnUpdateCalibration");
			this.btnUpdateCalibration.Click += new System.EventHandler(this.btnUpdateCalibration_Click);
			this.btnUpdateCalibration.Name = "btnUpdateCalibration";
			this.btnUpdateCalibration.UseVisualStyleBackColor = true;
			// 
			// labelWindDirectionFactory
			// 
			resources.ApplyResources(this.labelWindDirectionFactory, "labelWindDirectionFactory");
			this.labelWindDirectionFactory.Name = "labelWindDirectionFactory";
			// 
			// labelTemperatureFactory
			// 
			resources.ApplyResources(this.labelTemperatureFactory, "labelTemperatureFactory");
			this.labelTemperatureFactory.Name = "labelTemperatureFactory";
			// 
			// labelHumidityFactory
			// 
			resources.ApplyResources(this.labelHumidityFactory, "labelHumidityFactory");
			this.labelHumidityFactory.Name = "labelHumidityFactory";
			// 
			// labelPressureFactory
			// 
			resources.ApplyResources(this.labelPressureFactory, "labelPressureFactory");
			this.labelPressureFactory.Name = "labelPressureFactory";
			// 
			// textWindDirectionFactory
			// 
			resources.ApplyResources(this.textWindDirectionFactory, "textWindDirectionFactory");
			this.textWindDirectionFactory.Name = "textWindDirectionFactory";
			// 
			// textTemperatureFactory
			// 
			resources.ApplyResources(this.textTemperatureFactory, "textTemperatureFactory");
			this.textTemperatureFactory.Name = "textTemperatureFactory";
			// 
			// textHumidityFactory
			// 
			resources.ApplyResources(this.textHumidityFactory, "textHumidityFactory");
			this.textHumidityFactory.Name = "textHumidityFactory";
			// 
			// textPressureFactory
			// 
			resources.ApplyResources(this.textPressureFactory, "textPressureFactory");
			this.textPressureFactory.Name = "textPressureFactory";
			// 
			// btnUpdateCalibrationFactory
			// 
			resources.ApplyResources(this.btnUpdateCalibrationFactory, "btnUpdateCalibrationFactory");
			this.btnUpdateCalibrationFactory.Click += new System.EventHandler(this.btnUpdateCalibrationFactory_Click);
			this.btnUpdateCalibrationFactory.Name = "btnUpdateCalibrationFactory";
			this.btnUpdateCalibrationFactory.UseVisualStyleBackColor = true;
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// Calibration
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxCalibration);
			this.Controls.Add(this.groupBoxCalibrationFactory);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Calibration";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.Calibration_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Calibration_FormClosing);
			this.groupBoxCalibration.ResumeLayout(false);
			this.groupBoxCalibration.PerformLayout();
			this.groupBoxCalibrationFactory.ResumeLayout(false);
			this.groupBoxCalibrationFactory.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxCalibration;
		private System.Windows.Forms.GroupBox groupBoxCalibrationFactory;
		private System.Windows.Forms.Label labelWindDirection;
		private System.Windows.Forms.Label labelTemperature;
		private System.Windows.Forms.Label labelHumidity;
		private System.Windows.Forms.Label labelPressure;
		private System.Windows.Forms.TextBox textWindDirection;
		private System.Windows.Forms.TextBox textTemperature;
		private System.Windows.Forms.TextBox textHumidity;
		private System.Windows.Forms.TextBox textPressure;
		private System.Windows.Forms.Button btnUpdateCalibration;
		private System.Windows.Forms.Label labelWindDirectionFactory;
		private System.Windows.Forms.Label labelTemperatureFactory;
		private System.Windows.Forms.Label labelHumidityFactory;
		private System.Windows.Forms.Label labelPressureFactory;
		private System.Windows.Forms.TextBox textWindDirectionFactory;
		private System.Windows.Forms.TextBox textTemperatureFactory;
		private System.Windows.Forms.TextBox textHumidityFactory;
		private System.Windows.Forms.TextBox textPressureFactory;
		private System.Windows.Forms.Button btnUpdateCalibrationFactory;
		private System.Windows.Forms.Button btnClose;
	}
}
