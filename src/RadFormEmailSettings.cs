/*
 * Shows email settings for editing. On load, each value from Helper.LoadSettings is copied into
 * its control. Save only sets DialogResult, so the edited values stay in the public controls.
 */
using System;
using Telerik.WinControls.UI;

namespace SMART
{
    public partial class RadFormEmailSettings : RadForm
    {
        public RadFormEmailSettings()
        {
            InitializeComponent();
        }

        private void RadFormEmailSettings_Load(object sender, EventArgs e)
        {
            sc = Helper.LoadSettings();
            radTextBoxSMTP.Text = sc.SMTP;
            radTextBoxReceipients.Text = sc.Receipients;
            radTextBoxSender.Text = sc.Sender;
            radTextBoxSubject.Text = sc.Subject;
            // Port is turned into text here, and nothing in this form parses it back.
            radTextBoxPort.Text = sc.Port.ToString();
            radCheckBoxAuth.Checked = sc.AuthenticationEnabled;
            radCheckBoxSSL.Checked = sc.SSLEnabled;
            radTextBoxUsername.Text = sc.Username;
            radTextBoxPassword.Text = sc.Password;
        }

        private void radButtonSave_Click(object sender, EventArgs e)
        {
            // Only Save closes with OK, which tells the Options dialog to take the edits.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
