/*
 * Checks the Options dialog against the default settings.xml: Save writes the edited polling,
 * startup-monitoring and event-log choices and adds or removes the Smart value under the local
 * machine's Run key, and in Email Settings, Save carries the mail edits into the saved options
 * while Close drops them.
 */
using System.Xml.Linq;
using Microsoft.Win32;
using Telerik.WinControls.UI;
using Xunit;

namespace SMART.Tests
{
    public class OptionsTests : InFolder
    {
        /// <summary>
        /// Null when the Run key has no Smart value.
        /// </summary>
        private static string RunValue()
        {
            return (string)Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").GetValue("Smart");
        }

        [Fact]
        public void SaveWritesTheEditsAndSetsOrRemovesTheRunKey()
        {
            RadFormOption options = Open<RadFormOption>();
            var poll = (RadCheckBox)options.Controls["radCheckBoxPollDrive"];
            var spin = (RadSpinEditor)options.Controls["radSpinEditor1"];
            var unit = (RadComboBox)options.Controls["radComboBoxTime"];
            // Defaults: polling on every 1 minute, and mail off, so its settings button is
            // disabled.
            Assert.True(poll.Checked);
            Assert.Equal(1, spin.Value);
            Assert.Equal("Minutes", unit.Text);
            Assert.False(((RadCheckBox)options.Controls["radCheckBoxEmail"]).Checked);
            Assert.False(options.Controls["radButtonEmailSettings"].Enabled);

            spin.Value = 5;
            unit.SelectedIndex = 1;
            poll.Checked = false;
            // Turning polling off disables the interval editor at once.
            Assert.False(spin.Enabled);
            ((RadCheckBox)options.Controls["radCheckBoxStartupMonitoring"]).Checked = true;
            ((RadCheckBox)options.Controls["radCheckBoxEventLog"]).Checked = false;
            ((RadButton)options.Controls["radButtonSave"]).PerformClick();

            XElement settings = XElement.Load("settings.xml");
            XElement pollDrive = settings.Element("PollDrive");
            // Unit 1 is the second entry of the time list, shown as Hours.
            Assert.Equal(new[] { "False", "5", "1" }, new[] { (string)pollDrive.Attribute("Enabled"), (string)pollDrive.Attribute("Value"), (string)pollDrive.Attribute("Unit") });
            Assert.Equal("True", (string)settings.Element("Monitoring").Attribute("Enabled"));
            Assert.Equal("False", (string)settings.Element("EventLog").Attribute("Enabled"));
            // Checking Startup Monitoring made Save write the program's path under Run.
            Assert.Equal(System.Windows.Forms.Application.ExecutablePath, RunValue());

            // A new dialog reads the saved file, so the unit shows as Hours; saving with Startup
            // Monitoring unchecked removes the Run value.
            options = Open<RadFormOption>();
            Assert.Equal("Hours", ((RadComboBox)options.Controls["radComboBoxTime"]).Text);
            ((RadCheckBox)options.Controls["radCheckBoxStartupMonitoring"]).Checked = false;
            ((RadButton)options.Controls["radButtonSave"]).PerformClick();
            Assert.Null(RunValue());
        }

        /// <summary>Edits the mail server and port in Email Settings, leaves by the button named, and saves Options.</summary>
        private static string EditMail(string smtp, string port, string button)
        {
            // Holds the server text the mail dialog shows on opening, which is what earlier saves
            // stored.
            string shown = null;
            RadFormOption options = Open<RadFormOption>();
            ((RadCheckBox)options.Controls["radCheckBoxEmail"]).Checked = true;
            // Set before the button click, since that dialog is modal; the edits and the leaving
            // button are applied once it is visible, and Options Save is clicked after the modal
            // call returns.
            WhenShown<RadFormEmailSettings>(mail =>
            {
                shown = mail.radTextBoxSMTP.Text;
                mail.radTextBoxSMTP.Text = smtp;
                mail.radTextBoxPort.Text = port;
                ((RadButton)mail.Controls[button]).PerformClick();
            });
            ((RadButton)options.Controls["radButtonEmailSettings"]).PerformClick();
            ((RadButton)options.Controls["radButtonSave"]).PerformClick();
            return shown;
        }

        [Fact]
        public void EmailSettingsSaveCarriesTheEditsAndCloseDropsThem()
        {
            // The default server is empty; Save in both dialogs stores mail as on with the new
            // server and port.
            Assert.Equal("", EditMail("smtp.example.org", "2525", "radButtonSave"));
            XElement email = XElement.Load("settings.xml").Element("Email");
            Assert.Equal(new[] { "True", "smtp.example.org", "2525" }, new[] { (string)email.Attribute("Enabled"), (string)email.Attribute("SMTP"), (string)email.Attribute("Port") });

            // The dialog opens on the server saved before, and Close leaves it in settings.xml
            // even though Options is saved.
            Assert.Equal("smtp.example.org", EditMail("dropped.example.org", "2525", "radButtonClose"));
            Assert.Equal("smtp.example.org", (string)XElement.Load("settings.xml").Element("Email").Attribute("SMTP"));

            // An empty port keeps the stored one and the other edits are still saved.
            EditMail("smtp2.example.org", "", "radButtonSave");
            email = XElement.Load("settings.xml").Element("Email");
            Assert.Equal(new[] { "smtp2.example.org", "2525" }, new[] { (string)email.Attribute("SMTP"), (string)email.Attribute("Port") });
        }
    }
}
