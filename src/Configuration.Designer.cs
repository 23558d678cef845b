namespace WindowsFormsApplication1 {
	partial class Configuration {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuration));
			this.labelPortCOM = new System.Windows.Forms.Label();
			this.comboBoxAddressPortCOM = new System.Windows.Forms.ComboBox();
			this.labelPortCOMSpeed = new System.Windows.Forms.Label();
			this.comboBoxPortCOMSpeed = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelPortCOM
			// 
			resources.ApplyResources(this.labelPortCOM, "labelPortCOM");
			this.labelPortCOM.Name = "labelPortCOM";
			// 
			// comboBoxAddressPortCOM
			// 
			resources.ApplyResources(this.comboBoxAddressPortCOM, "comboBoxAddressPortCOM");
			this.comboBoxAddressPortCOM.FormattingEnabled = true;
			this.comboBoxAddressPortCOM.Name = "comboBoxAddressPortCOM";
			// 
			// labelPortCOMSpeed
			// 
			resources.ApplyResources(this.labelPortCOMSpeed, "labelPortCOMSpeed");
			this.labelPortCOMSpeed.Name = "labelPortCOMSpeed";
			// 
			// comboBoxPortCOMSpeed
			// 
			resources.ApplyResources(this.comboBoxPortCOMSpeed, "comboBoxPortCOMSpeed");
			this.comboBoxPortCOMSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPortCOMSpeed.FormattingEnabled = true;
			this.comboBoxPortCOMSpeed.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
			this.comboBoxPortCOMSpeed.Name = "comboBoxPortCOMSpeed";
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// Configuration
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelPortCOM);
			this.Controls.Add(this.comboBoxAddressPortCOM);
			this.Controls.Add(this.labelPortCOMSpeed);
			this.Controls.Add(this.comboBoxPortCOMSpeed);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Configuration";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label labelPortCOM;
		public System.Windows.Forms.ComboBox comboBoxAddressPortCOM;
		private System.Windows.Forms.Label labelPortCOMSpeed;
		public System.Windows.Forms.ComboBox comboBoxPortCOMSpeed;
		private System.Windows.Forms.Button btnOK;
	}
}
