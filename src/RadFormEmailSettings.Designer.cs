using Telerik.WinControls.UI;

namespace SMART
{
    partial class RadFormEmailSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormEmailSettings));
            this.breezeTheme1 = new Telerik.WinControls.Themes.BreezeTheme();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBoxSMTP = new Telerik.WinControls.UI.RadTextBox();
            this.radTextBoxReceipients = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBoxSender = new Telerik.WinControls.UI.RadTextBox();
            this.radLabelSender = new Telerik.WinControls.UI.RadLabel();
            this.radTextBoxSubject = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radCheckBoxAuth = new Telerik.WinControls.UI.RadCheckBox();
            this.radTextBoxUsername = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBoxPassword = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radCheckBoxSSL = new Telerik.WinControls.UI.RadCheckBox();
            this.radButtonClose = new Telerik.WinControls.UI.RadButton();
            this.radButtonSave = new Telerik.WinControls.UI.RadButton();
            this.radTextBoxPort = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxSMTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxReceipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxSender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxAuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxSSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(13, 13);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(38, 16);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "SMTP";
            // 
            // radTextBoxSMTP
            // 
            this.radTextBoxSMTP.Location = new System.Drawing.Point(84, 9);
            this.radTextBoxSMTP.Name = "radTextBoxSMTP";
            this.radTextBoxSMTP.Size = new System.Drawing.Size(173, 20);
            this.radTextBoxSMTP.TabIndex = 1;
            this.radTextBoxSMTP.TabStop = false;
            this.radTextBoxSMTP.ThemeName = "Breeze";
            // 
            // radTextBoxReceipients
            // 
            this.radTextBoxReceipients.Location = new System.Drawing.Point(84, 37);
            this.radTextBoxReceipients.Name = "radTextBoxReceipients";
            this.radTextBoxReceipients.Size = new System.Drawing.Size(173, 20);
            this.radTextBoxReceipients.TabIndex = 3;
            this.radTextBoxReceipients.TabStop = false;
            this.radTextBoxReceipients.ThemeName = "Breeze";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(13, 40);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(63, 16);
            this.radLabel2.TabIndex = 2;
            this.radLabel2.Text = "Receipents";
            // 
            // radTextBoxSender
            // 
            this.radTextBoxSender.Location = new System.Drawing.Point(83, 67);
            this.radTextBoxSender.Name = "radTextBoxSender";
            this.radTextBoxSender.Size = new System.Drawing.Size(173, 20);
            this.radTextBoxSender.TabIndex = 5;
            this.radTextBoxSender.TabStop = false;
            this.radTextBoxSender.ThemeName = "Breeze";
            // 
            // radLabelSender
            // 
            this.radLabelSender.Location = new System.Drawing.Point(13, 71);
            this.radLabelSender.Name = "radLabelSender";
            this.radLabelSender.Size = new System.Drawing.Size(43, 16);
            this.radLabelSender.TabIndex = 4;
            this.radLabelSender.Text = "Sender";
            // 
            // radTextBoxSubject
            // 
            this.radTextBoxSubject.Location = new System.Drawing.Point(83, 97);
            this.radTextBoxSubject.Name = "radTextBoxSubject";
            this.radTextBoxSubject.Size = new System.Drawing.Size(173, 20);
            this.radTextBoxSubject.TabIndex = 7;
            this.radTextBoxSubject.TabStop = false;
            this.radTextBoxSubject.ThemeName = "Breeze";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(13, 101);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(44, 16);
            this.radLabel3.TabIndex = 6;
            this.radLabel3.Text = "Subject";
            // 
            // radCheckBoxAuth
            // 
            this.radCheckBoxAuth.Location = new System.Drawing.Point(13, 158);
            this.radCheckBoxAuth.Name = "radCheckBoxAuth";
            this.radCheckBoxAuth.Size = new System.Drawing.Size(100, 18);
            this.radCheckBoxAuth.TabIndex = 8;
            this.radCheckBoxAuth.Text = "Authentication";
            this.radCheckBoxAuth.ThemeName = "Breeze";
            // 
            // radTextBoxUsername
            // 
            this.radTextBoxUsername.Location = new System.Drawing.Point(112, 179);
            this.radTextBoxUsername.Name = "radTextBoxUsername";
            this.radTextBoxUsername.Size = new System.Drawing.Size(173, 20);
            this.radTextBoxUsername.TabIndex = 10;
            this.radTextBoxUsername.TabStop = false;
            this.radTextBoxUsername.ThemeName = "Breeze";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(50, 182);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(58, 16);
            this.radLabel4.TabIndex = 9;
            this.radLabel4.Text = "Username";
            // 
            // radTextBoxPassword
            // 
            this.radTextBoxPassword.Location = new System.Drawing.Point(112, 210);
            this.radTextBoxPassword.Name = "radTextBoxPassword";
            this.radTextBoxPassword.PasswordChar = '●';
            this.radTextBoxPassword.Size = new System.Drawing.Size(173, 20);
            this.radTextBoxPassword.TabIndex = 12;
            this.radTextBoxPassword.TabStop = false;
            this.radTextBoxPassword.ThemeName = "Breeze";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(50, 213);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(56, 16);
            this.radLabel5.TabIndex = 11;
            this.radLabel5.Text = "Password";
            // 
            // radCheckBoxSSL
            // 
            this.radCheckBoxSSL.Location = new System.Drawing.Point(233, 158);
            this.radCheckBoxSSL.Name = "radCheckBoxSSL";
            this.radCheckBoxSSL.Size = new System.Drawing.Size(52, 18);
            this.radCheckBoxSSL.TabIndex = 13;
            this.radCheckBoxSSL.Text = "SSL";
            this.radCheckBoxSSL.ThemeName = "Breeze";
            // 
            // radButtonClose
            // 
            this.radButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonClose.Location = new System.Drawing.Point(196, 259);
            this.radButtonClose.Name = "radButtonClose";
            this.radButtonClose.Size = new System.Drawing.Size(89, 24);
            this.radButtonClose.TabIndex = 14;
            this.radButtonClose.Text = "Close";
            this.radButtonClose.ThemeName = "Breeze";
            // 
            // radButtonSave
            // 
            this.radButtonSave.Location = new System.Drawing.Point(50, 259);
            this.radButtonSave.Name = "radButtonSave";
            this.radButtonSave.Size = new System.Drawing.Size(89, 24);
            this.radButtonSave.TabIndex = 15;
            this.radButtonSave.Text = "Save";
            this.radButtonSave.ThemeName = "Breeze";
            this.radButtonSave.Click += new System.EventHandler(this.radButtonSave_Click);
            // 
            // radTextBoxPort
            // 
            this.radTextBoxPort.Location = new System.Drawing.Point(84, 129);
            this.radTextBoxPort.Name = "radTextBoxPort";
            this.radTextBoxPort.Size = new System.Drawing.Size(55, 20);
            this.radTextBoxPort.TabIndex = 18;
            this.radTextBoxPort.TabStop = false;
            this.radTextBoxPort.ThemeName = "Breeze";
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(14, 133);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(27, 16);
            this.radLabel7.TabIndex = 17;
            this.radLabel7.Text = "Port";
            // 
            // RadFormEmailSettings
            // 
            this.AcceptButton = this.radButtonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.radButtonClose;
            this.ClientSize = new System.Drawing.Size(345, 302);
            this.Controls.Add(this.radTextBoxPort);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.radButtonSave);
            this.Controls.Add(this.radButtonClose);
            this.Controls.Add(this.radCheckBoxSSL);
            this.Controls.Add(this.radTextBoxPassword);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radTextBoxUsername);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radCheckBoxAuth);
            this.Controls.Add(this.radTextBoxSubject);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radTextBoxSender);
            this.Controls.Add(this.radLabelSender);
            this.Controls.Add(this.radTextBoxReceipients);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radTextBoxSMTP);
            this.Controls.Add(this.radLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RadFormEmailSettings";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.Text = "Email Settings";
            this.ThemeName = "Office2007Blue";
            this.Load += new System.EventHandler(this.RadFormEmailSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxSMTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxReceipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxSender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxAuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxSSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Telerik.WinControls.Themes.BreezeTheme breezeTheme1;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadLabel radLabelSender;
        private RadLabel radLabel3;
        private RadLabel radLabel4;
        private RadLabel radLabel5;
        private RadButton radButtonClose;
        private RadButton radButtonSave;
        private RadLabel radLabel7;
        public RadTextBox radTextBoxSMTP;
        public RadTextBox radTextBoxSender;
        public RadTextBox radTextBoxReceipients;
        public RadTextBox radTextBoxSubject;
        public RadCheckBox radCheckBoxAuth;
        public RadTextBox radTextBoxUsername;
        public RadTextBox radTextBoxPassword;
        public RadCheckBox radCheckBoxSSL;
        public RadTextBox radTextBoxPort;

        private SettingsClass sc;

    }
}
