namespace WindowsFormsApplication1 {
	partial class InfosAERO {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfosAERO));
			this.labelID = new System.Windows.Forms.Label();
			this.labelIDValue = new System.Windows.Forms.Label();
			this.labelType = new System.Windows.Forms.Label();
			this.labelTypeValue = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelVersionValue = new System.Windows.Forms.Label();
			this.labelInfo = new System.Windows.Forms.Label();
			this.labelInfoValue = new System.Windows.Forms.Label();
			this.labelUltrasonic = new System.Windows.Forms.Label();
			this.labelPropeller = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelID
			// 
			resources.ApplyResources(this.labelID, "labelID");
			this.labelID.Name = "labelID";
			// 
			// labelIDValue
			// 
			resources.ApplyResources(this.labelIDValue, "labelIDValue");
			this.labelIDValue.Name = "labelIDValue";
			// 
			// labelType
			// 
			resources.ApplyResources(this.labelType, "labelType");
			this.labelType.Name = "labelType";
			// 
			// labelTypeValue
			// 
			resources.ApplyResources(this.labelTypeValue, "labelTypeValue");
			this.labelTypeValue.Name = "labelTypeValue";
			// 
			// labelVersion
			// 
			resources.ApplyResources(this.labelVersion, "labelVersion");
			this.labelVersion.Name = "labelVersion";
			// 
			// labelVersionValue
			// 
			resources.ApplyResources(this.labelVersionValue, "labelVersionValue");
			this.labelVersionValue.Name = "labelVersionValue";
			// 
			// labelInfo
			// 
			resources.ApplyResources(this.labelInfo, "labelInfo");
			this.labelInfo.Name = "labelInfo";
			// 
			// labelInfoValue
			// 
			resources.ApplyResources(this.labelInfoValue, "labelInfoValue");
			this.labelInfoValue.Name = "labelInfoValue";
			// 
			// labelUltrasonic
			// 
			resources.ApplyResources(this.labelUltrasonic, "labelUltrasonic");
			this.labelUltrasonic.Name = "labelUltrasonic";
			// 
			// labelPropeller
			// 
			resources.ApplyResources(this.labelPropeller, "labelPropeller");
			this.labelPropeller.Name = "labelPropeller";
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// InfosAERO
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelID);
			this.Controls.Add(this.labelIDValue);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.labelTypeValue);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelVersionValue);
			this.Controls.Add(this.labelInfo);
			this.Controls.Add(this.labelInfoValue);
			this.Controls.Add(this.labelUltrasonic);
			this.Controls.Add(this.labelPropeller);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InfosAERO";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label labelID;
		private System.Windows.Forms.Label labelIDValue;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.Label labelTypeValue;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelVersionValue;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.Label labelInfoValue;
		private System.Windows.Forms.Label labelUltrasonic;
		private System.Windows.Forms.Label labelPropeller;
		private System.Windows.Forms.Button btnOK;
	}
}
