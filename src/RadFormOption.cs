/*
 * Provides the options dialog, which shows the stored settings, lets the user edit them, and
 * writes them back when Save is pressed. The Load handler reads one settings object into sc, and
 * the email button and Save both edit that same object, so they depend on Load having run first.
 * Email details go into sc as soon as the email dialog returns OK, but they are stored only if
 * Save is pressed afterwards. Close has DialogResult Cancel, so it discards them. Two checkbox
 * handlers enable or disable the controls that depend on each checkbox.
 */
using System;
using Telerik.WinControls.UI;

namespace SMART
{
    public class RadFormOption : RadForm
    {
        /// <summary>
        /// Stays null until the Load handler fills it; both button handlers then change this one
        /// instance in place.
        /// </summary>
        private SettingsClass sc;
        private System.ComponentModel.IContainer components;
        private RadLabel radLabel2;
        private RadCheckBox radCheckBoxPollDrive;
        private RadSpinEditor radSpinEditor1;
        private RadComboBox radComboBoxTime;
        private RadComboBoxItem radComboBoxItemMin;
        private RadComboBoxItem radComboBoxItemHour;
        private Telerik.WinControls.Themes.BreezeTheme breezeTheme1;
        private RadCheckBox radCheckBoxStartupMonitoring;
        private RadCheckBox radCheckBoxOpenStartup;
        private RadCheckBox radCheckBoxEventLog;
        private RadCheckBox radCheckBoxEmail;
        private RadButton radButtonEmailSettings;
        private RadButton radButtonSave;
        private RadButton radButtonClose;

        public RadFormOption()
        {
            InitializeComponent();
        }

        private void radCheckBoxPollDrive_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The interval value and unit only matter while polling is on, so their enabled state
            // follows this checkbox.
            radSpinEditor1.Enabled = radComboBoxTime.Enabled = radCheckBoxPollDrive.Checked;
        }

        private void radCheckBoxEmail_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            radButtonEmailSettings.Enabled = radCheckBoxEmail.Checked;
        }

        private void RadFormOption_Load(object sender, EventArgs e)
        {
            sc = Helper.LoadSettings();
            // Both checkboxes start On, so a stored false changes the state and fires the toggle
            // handler, which disables the dependent controls.
            radCheckBoxPollDrive.Checked = sc.PollEnabled;
            // The stored unit is used as the list index in the order the items are added: 0 is
            // Minutes and 1 is Hours.
            radComboBoxTime.SelectedIndex = sc.Unit;
            radSpinEditor1.Value = sc.PollTimeValue;
            radCheckBoxStartupMonitoring.Checked = sc.MonitoringEnabled;
            radCheckBoxOpenStartup.Checked = sc.ShowMainWindow;
            radCheckBoxEventLog.Checked = sc.EventLogEnabled;
            radCheckBoxEmail.Checked = sc.EmailEnabled;
        }

        private void radButtonEmailSettings_Click(object sender, EventArgs e)
        {
            using (RadFormEmailSettings f = new RadFormEmailSettings())
            {
                // The fields are read only when the dialog was closed with Save.
                if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                // These values are copied into sc only. They are written out only when Save is
                // pressed later.
                sc.SMTP = f.radTextBoxSMTP.Text;
                sc.Receipients = f.radTextBoxReceipients.Text;
                sc.Sender = f.radTextBoxSender.Text;
                sc.Subject = f.radTextBoxSubject.Text;
                // An empty or non-numeric port keeps the stored one.
                int port;
                sc.Port = int.TryParse(f.radTextBoxPort.Text, out port) ? port : sc.Port;
                sc.AuthenticationEnabled = f.radCheckBoxAuth.Checked;
                sc.SSLEnabled = f.radCheckBoxSSL.Checked;
                sc.Username = f.radTextBoxUsername.Text;
                sc.Password = f.radTextBoxPassword.Text;
            }
        }

        private void radButtonSave_Click(object sender, EventArgs e)
        {
            sc.PollEnabled = radCheckBoxPollDrive.Checked;
            sc.Unit = radComboBoxTime.SelectedIndex;
            // The cast is needed because the spin editor holds a decimal. Its range is 1 to 59.
            sc.PollTimeValue = (int)radSpinEditor1.Value;
            sc.MonitoringEnabled = radCheckBoxStartupMonitoring.Checked;
            sc.ShowMainWindow = radCheckBoxOpenStartup.Checked;
            sc.EventLogEnabled = radCheckBoxEventLog.Checked;
            sc.EmailEnabled = radCheckBoxEmail.Checked;
            // Gives the executable path and the monitoring choice to the startup helper, then the
            // settings are saved.
            Helper.SetWindowsStartup(System.Windows.Forms.Application.ExecutablePath,sc.MonitoringEnabled);
            Helper.SaveSettings(sc);
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, lays them out and wires the handlers. Enter triggers Save and
        /// Escape triggers Close.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormOption));
            this.radLabel2 = new RadLabel();
            this.radCheckBoxPollDrive = new RadCheckBox();
            this.radSpinEditor1 = new RadSpinEditor();
            this.radComboBoxTime = new RadComboBox();
            this.radComboBoxItemMin = new RadComboBoxItem();
            this.radComboBoxItemHour = new RadComboBoxItem();
            this.breezeTheme1 = new Telerik.WinControls.Themes.BreezeTheme();
            this.radCheckBoxStartupMonitoring = new RadCheckBox();
            this.radCheckBoxOpenStartup = new RadCheckBox();
            this.radCheckBoxEventLog = new RadCheckBox();
            this.radCheckBoxEmail = new RadCheckBox();
            this.radButtonEmailSettings = new RadButton();
            this.radButtonSave = new RadButton();
            this.radButtonClose = new RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxPollDrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBoxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxStartupMonitoring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxOpenStartup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonEmailSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(43, 35);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(35, 16);
            this.radLabel2.TabIndex = 1;
            this.radLabel2.Text = "Every";
            // 
            // radCheckBoxPollDrive
            // 
            this.radCheckBoxPollDrive.Location = new System.Drawing.Point(13, 13);
            this.radCheckBoxPollDrive.Name = "radCheckBoxPollDrive";
            this.radCheckBoxPollDrive.Size = new System.Drawing.Size(100, 18);
            this.radCheckBoxPollDrive.TabIndex = 2;
            this.radCheckBoxPollDrive.Text = "Poll Drives";
            this.radCheckBoxPollDrive.ThemeName = "Breeze";
            this.radCheckBoxPollDrive.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.radCheckBoxPollDrive.ToggleStateChanged += new StateChangedEventHandler(this.radCheckBoxPollDrive_ToggleStateChanged);
            // 
            // radSpinEditor1
            // 
            this.radSpinEditor1.Location = new System.Drawing.Point(84, 35);
            this.radSpinEditor1.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.radSpinEditor1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.radSpinEditor1.Name = "radSpinEditor1";
            this.radSpinEditor1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radSpinEditor1.ShowBorder = true;
            this.radSpinEditor1.Size = new System.Drawing.Size(64, 20);
            this.radSpinEditor1.TabIndex = 3;
            this.radSpinEditor1.TabStop = false;
            this.radSpinEditor1.ThemeName = "Breeze";
            this.radSpinEditor1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // radComboBoxTime
            // 
            this.radComboBoxTime.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radComboBoxTime.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radComboBoxItemMin,
            this.radComboBoxItemHour});
            this.radComboBoxTime.Location = new System.Drawing.Point(155, 34);
            this.radComboBoxTime.Name = "radComboBoxTime";
            this.radComboBoxTime.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radComboBoxTime.Size = new System.Drawing.Size(106, 20);
            this.radComboBoxTime.TabIndex = 4;
            this.radComboBoxTime.TabStop = false;
            this.radComboBoxTime.ThemeName = "Breeze";
            // 
            // radComboBoxItemMin
            // 
            this.radComboBoxItemMin.Name = "radComboBoxItemMin";
            this.radComboBoxItemMin.Text = "Minutes";
            // 
            // radComboBoxItemHour
            // 
            this.radComboBoxItemHour.Name = "radComboBoxItemHour";
            this.radComboBoxItemHour.Text = "Hours";
            // 
            // radCheckBoxStartupMonitoring
            // 
            this.radCheckBoxStartupMonitoring.Location = new System.Drawing.Point(13, 77);
            this.radCheckBoxStartupMonitoring.Name = "radCheckBoxStartupMonitoring";
            this.radCheckBoxStartupMonitoring.Size = new System.Drawing.Size(229, 18);
            this.radCheckBoxStartupMonitoring.TabIndex = 5;
            this.radCheckBoxStartupMonitoring.Text = "Enable monitoring at windows startup";
            this.radCheckBoxStartupMonitoring.ThemeName = "Breeze";
            // 
            // radCheckBoxOpenStartup
            // 
            this.radCheckBoxOpenStartup.Location = new System.Drawing.Point(13, 102);
            this.radCheckBoxOpenStartup.Name = "radCheckBoxOpenStartup";
            this.radCheckBoxOpenStartup.Size = new System.Drawing.Size(201, 18);
            this.radCheckBoxOpenStartup.TabIndex = 6;
            this.radCheckBoxOpenStartup.Text = "Open main window at startup";
            this.radCheckBoxOpenStartup.ThemeName = "Breeze";
            // 
            // radCheckBoxEventLog
            // 
            this.radCheckBoxEventLog.Location = new System.Drawing.Point(13, 127);
            this.radCheckBoxEventLog.Name = "radCheckBoxEventLog";
            this.radCheckBoxEventLog.Size = new System.Drawing.Size(100, 18);
            this.radCheckBoxEventLog.TabIndex = 7;
            this.radCheckBoxEventLog.Text = "Log events";
            this.radCheckBoxEventLog.ThemeName = "Breeze";
            // 
            // radCheckBoxEmail
            // 
            this.radCheckBoxEmail.Location = new System.Drawing.Point(13, 152);
            this.radCheckBoxEmail.Name = "radCheckBoxEmail";
            this.radCheckBoxEmail.Size = new System.Drawing.Size(111, 18);
            this.radCheckBoxEmail.TabIndex = 8;
            this.radCheckBoxEmail.Text = "Email message";
            this.radCheckBoxEmail.ThemeName = "Breeze";
            this.radCheckBoxEmail.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.radCheckBoxEmail.ToggleStateChanged += new StateChangedEventHandler(this.radCheckBoxEmail_ToggleStateChanged);
            // 
            // radButtonEmailSettings
            // 
            this.radButtonEmailSettings.Location = new System.Drawing.Point(53, 176);
            this.radButtonEmailSettings.Name = "radButtonEmailSettings";
            this.radButtonEmailSettings.Size = new System.Drawing.Size(95, 25);
            this.radButtonEmailSettings.TabIndex = 9;
            this.radButtonEmailSettings.Text = "Email Settings";
            this.radButtonEmailSettings.ThemeName = "Breeze";
            this.radButtonEmailSettings.Click += new EventHandler(this.radButtonEmailSettings_Click);
            // 
            // radButtonSave
            // 
            this.radButtonSave.Location = new System.Drawing.Point(24, 231);
            this.radButtonSave.Name = "radButtonSave";
            this.radButtonSave.Size = new System.Drawing.Size(89, 24);
            this.radButtonSave.TabIndex = 17;
            this.radButtonSave.Text = "Save";
            this.radButtonSave.ThemeName = "Breeze";
            this.radButtonSave.Click += new EventHandler(this.radButtonSave_Click);
            // 
            // radButtonClose
            // 
            this.radButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonClose.Location = new System.Drawing.Point(201, 231);
            this.radButtonClose.Name = "radButtonClose";
            this.radButtonClose.Size = new System.Drawing.Size(89, 24);
            this.radButtonClose.TabIndex = 16;
            this.radButtonClose.Text = "Close";
            this.radButtonClose.ThemeName = "Breeze";
            // 
            // RadFormOption
            // 
            this.AcceptButton = this.radButtonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.radButtonClose;
            this.ClientSize = new System.Drawing.Size(328, 279);
            this.Controls.Add(this.radButtonSave);
            this.Controls.Add(this.radButtonClose);
            this.Controls.Add(this.radButtonEmailSettings);
            this.Controls.Add(this.radCheckBoxEmail);
            this.Controls.Add(this.radCheckBoxEventLog);
            this.Controls.Add(this.radCheckBoxOpenStartup);
            this.Controls.Add(this.radCheckBoxStartupMonitoring);
            this.Controls.Add(this.radComboBoxTime);
            this.Controls.Add(this.radSpinEditor1);
            this.Controls.Add(this.radCheckBoxPollDrive);
            this.Controls.Add(this.radLabel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RadFormOption";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.Text = "Options";
            this.ThemeName = "Office2007Blue";
            this.Load += new EventHandler(this.RadFormOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxPollDrive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBoxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxStartupMonitoring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxOpenStartup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonEmailSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
