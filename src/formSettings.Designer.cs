using System.Windows.Forms;

namespace RelayService
{
    public partial class formSettings : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblSerialNumber;
        private TextBox txtSerialNumber;
        private Label lblActivationKey;
        private TextBox txtActivationKey;
        private CheckBox chkRelay1;
        private CheckBox chkRelay2;
        private Label lblMonday;
        private TextBox txtMonday;
        private Button btnBrowseMonday;
        private Label lblTuesday;
        private TextBox txtTuesday;
        private Button btnBrowseTuesday;
        private Label lblWednesday;
        private TextBox txtWednesday;
        private Button btnBrowseWednesday;
        private Label lblThursday;
        private TextBox txtThursday;
        private Button btnBrowseThursday;
        private Label lblFriday;
        private TextBox txtFriday;
        private Button btnBrowseFriday;
        private Button btnSave;
        private Button btnCancel;
        private OpenFileDialog openConfigFileDialog;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblActivationKey = new System.Windows.Forms.Label();
            this.txtActivationKey = new System.Windows.Forms.TextBox();
            this.chkRelay1 = new System.Windows.Forms.CheckBox();
            this.chkRelay2 = new System.Windows.Forms.CheckBox();
            this.lblMonday = new System.Windows.Forms.Label();
            this.txtMonday = new System.Windows.Forms.TextBox();
            this.btnBrowseMonday = new System.Windows.Forms.Button();
            this.lblTuesday = new System.Windows.Forms.Label();
            this.txtTuesday = new System.Windows.Forms.TextBox();
            this.btnBrowseTuesday = new System.Windows.Forms.Button();
            this.lblWednesday = new System.Windows.Forms.Label();
            this.txtWednesday = new System.Windows.Forms.TextBox();
            this.btnBrowseWednesday = new System.Windows.Forms.Button();
            this.lblThursday = new System.Windows.Forms.Label();
            this.txtThursday = new System.Windows.Forms.TextBox();
            this.btnBrowseThursday = new System.Windows.Forms.Button();
            this.lblFriday = new System.Windows.Forms.Label();
            this.txtFriday = new System.Windows.Forms.TextBox();
            this.btnBrowseFriday = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openConfigFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(12, 15);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.TabIndex = 0;
            this.lblSerialNumber.Text = "Serial Number:";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(110, 12);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(300, 20);
            this.txtSerialNumber.TabIndex = 1;
            // 
            // lblActivationKey
            // 
            this.lblActivationKey.AutoSize = true;
            this.lblActivationKey.Location = new System.Drawing.Point(12, 41);
            this.lblActivationKey.Name = "lblActivationKey";
            this.lblActivationKey.TabIndex = 2;
            this.lblActivationKey.Text = "Activation Key:";
            // 
            // txtActivationKey
            // 
            this.txtActivationKey.Location = new System.Drawing.Point(110, 38);
            this.txtActivationKey.Name = "txtActivationKey";
            this.txtActivationKey.Size = new System.Drawing.Size(300, 20);
            this.txtActivationKey.TabIndex = 3;
            // 
            // chkRelay1
            // 
            this.chkRelay1.AutoSize = true;
            this.chkRelay1.Location = new System.Drawing.Point(110, 64);
            this.chkRelay1.Name = "chkRelay1";
            this.chkRelay1.TabIndex = 4;
            this.chkRelay1.Text = "Relay 1 Enabled";
            // 
            // chkRelay2
            // 
            this.chkRelay2.AutoSize = true;
            this.chkRelay2.Location = new System.Drawing.Point(230, 64);
            this.chkRelay2.Name = "chkRelay2";
            this.chkRelay2.TabIndex = 5;
            this.chkRelay2.Text = "Relay 2 Enabled";
            // 
            // lblMonday
            // 
            this.lblMonday.AutoSize = true;
            this.lblMonday.Location = new System.Drawing.Point(12, 97);
            this.lblMonday.Name = "lblMonday";
            this.lblMonday.TabIndex = 6;
            this.lblMonday.Text = "Monday:";
            // 
            // txtMonday
            // 
            this.txtMonday.Location = new System.Drawing.Point(110, 94);
            this.txtMonday.Name = "txtMonday";
            this.txtMonday.Size = new System.Drawing.Size(300, 20);
            this.txtMonday.TabIndex = 7;
            // 
            // btnBrowseMonday
            // 
            this.btnBrowseMonday.Location = new System.Drawing.Point(416, 93);
            this.btnBrowseMonday.Name = "btnBrowseMonday";
            this.btnBrowseMonday.Size = new System.Drawing.Size(30, 22);
            this.btnBrowseMonday.TabIndex = 8;
            this.btnBrowseMonday.Tag = this.txtMonday;
            this.btnBrowseMonday.Text = "...";
            this.btnBrowseMonday.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblTuesday
            // 
            this.lblTuesday.AutoSize = true;
            this.lblTuesday.Location = new System.Drawing.Point(12, 123);
            this.lblTuesday.Name = "lblTuesday";
            this.lblTuesday.TabIndex = 9;
            this.lblTuesday.Text = "Tuesday:";
            // 
            // txtTuesday
            // 
            this.txtTuesday.Location = new System.Drawing.Point(110, 120);
            this.txtTuesday.Name = "txtTuesday";
            this.txtTuesday.Size = new System.Drawing.Size(300, 20);
            this.txtTuesday.TabIndex = 10;
            // 
            // btnBrowseTuesday
            // 
            this.btnBrowseTuesday.Location = new System.Drawing.Point(416, 119);
            this.btnBrowseTuesday.Name = "btnBrowseTuesday";
            this.btnBrowseTuesday.Size = new System.Drawing.Size(30, 22);
            this.btnBrowseTuesday.TabIndex = 11;
            this.btnBrowseTuesday.Tag = this.txtTuesday;
            this.btnBrowseTuesday.Text = "...";
            this.btnBrowseTuesday.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblWednesday
            // 
            this.lblWednesday.AutoSize = true;
            this.lblWednesday.Location = new System.Drawing.Point(12, 149);
            this.lblWednesday.Name = "lblWednesday";
            this.lblWednesday.TabIndex = 12;
            this.lblWednesday.Text = "Wednesday:";
            // 
            // txtWednesday
            // 
            this.txtWednesday.Location = new System.Drawing.Point(110, 146);
            this.txtWednesday.Name = "txtWednesday";
            this.txtWednesday.Size = new System.Drawing.Size(300, 20);
            this.txtWednesday.TabIndex = 13;
            // 
            // btnBrowseWednesday
            // 
            this.btnBrowseWednesday.Location = new System.Drawing.Point(416, 145);
            this.btnBrowseWednesday.Name = "btnBrowseWednesday";
            this.btnBrowseWednesday.Size = new System.Drawing.Size(30, 22);
            this.btnBrowseWednesday.TabIndex = 14;
            this.btnBrowseWednesday.Tag = this.txtWednesday;
            this.btnBrowseWednesday.Text = "...";
            this.btnBrowseWednesday.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblThursday
            // 
            this.lblThursday.AutoSize = true;
            this.lblThursday.Location = new System.Drawing.Point(12, 175);
            this.lblThursday.Name = "lblThursday";
            this.lblThursday.TabIndex = 15;
            this.lblThursday.Text = "Thursday:";
            // 
            // txtThursday
            // 
            this.txtThursday.Location = new System.Drawing.Point(110, 172);
            this.txtThursday.Name = "txtThursday";
            this.txtThursday.Size = new System.Drawing.Size(300, 20);
            this.txtThursday.TabIndex = 16;
            // 
            // btnBrowseThursday
            // 
            this.btnBrowseThursday.Location = new System.Drawing.Point(416, 171);
            this.btnBrowseThursday.Name = "btnBrowseThursday";
            this.btnBrowseThursday.Size = new System.Drawing.Size(30, 22);
            this.btnBrowseThursday.TabIndex = 17;
            this.btnBrowseThursday.Tag = this.txtThursday;
            this.btnBrowseThursday.Text = "...";
            this.btnBrowseThursday.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblFriday
            // 
            this.lblFriday.AutoSize = true;
            this.lblFriday.Location = new System.Drawing.Point(12, 201);
            this.lblFriday.Name = "lblFriday";
            this.lblFriday.TabIndex = 18;
            this.lblFriday.Text = "Friday:";
            // 
            // txtFriday
            // 
            this.txtFriday.Location = new System.Drawing.Point(110, 198);
            this.txtFriday.Name = "txtFriday";
            this.txtFriday.Size = new System.Drawing.Size(300, 20);
            this.txtFriday.TabIndex = 19;
            // 
            // btnBrowseFriday
            // 
            this.btnBrowseFriday.Location = new System.Drawing.Point(416, 197);
            this.btnBrowseFriday.Name = "btnBrowseFriday";
            this.btnBrowseFriday.Size = new System.Drawing.Size(30, 22);
            this.btnBrowseFriday.TabIndex = 20;
            this.btnBrowseFriday.Tag = this.txtFriday;
            this.btnBrowseFriday.Text = "...";
            this.btnBrowseFriday.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(290, 232);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(371, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openConfigFileDialog
            // 
            this.openConfigFileDialog.Filter = "Configuration Files|*.cfg";
            // 
            // formSettings
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(458, 267);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.lblActivationKey);
            this.Controls.Add(this.txtActivationKey);
            this.Controls.Add(this.chkRelay1);
            this.Controls.Add(this.chkRelay2);
            this.Controls.Add(this.lblMonday);
            this.Controls.Add(this.txtMonday);
            this.Controls.Add(this.btnBrowseMonday);
            this.Controls.Add(this.lblTuesday);
            this.Controls.Add(this.txtTuesday);
            this.Controls.Add(this.btnBrowseTuesday);
            this.Controls.Add(this.lblWednesday);
            this.Controls.Add(this.txtWednesday);
            this.Controls.Add(this.btnBrowseWednesday);
            this.Controls.Add(this.lblThursday);
            this.Controls.Add(this.txtThursday);
            this.Controls.Add(this.btnBrowseThursday);
            this.Controls.Add(this.lblFriday);
            this.Controls.Add(this.txtFriday);
            this.Controls.Add(this.btnBrowseFriday);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSettings";
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
