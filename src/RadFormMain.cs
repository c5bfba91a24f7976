using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace SMART
{
    /// <summary>
    /// Main window. It polls the drives on the timer that the settings give, records each drive's
    /// temperature, logs and e-mails drive events, and shows this run's readings and a drive's events.
    /// </summary>
    public partial class RadFormMain : RadForm
    {
        private const string Scope = @"root\Microsoft\Windows\Storage";
        private readonly BindingList<TempClass> readings = new BindingList<TempClass>();
        private SettingsClass sc;

        public RadFormMain()
        {
            InitializeComponent();
            radGridViewTemperature.DataSource = readings;
        }

        private void RadFormMain_Load(object sender, EventArgs e)
        {
            // Both files must exist before the first save or read.
            Helper.CreateTemperatureFile();
            Helper.CreateEventLogFile();
            ApplySettings();
            if (!sc.ShowMainWindow)
            {
                WindowState = FormWindowState.Minimized;
            }
            Poll();
        }

        /// <summary>
        /// Loads the settings and sets the timer by them: every PollTimeValue minutes (Unit 0) or
        /// hours (Unit 1), running only while polling is enabled.
        /// </summary>
        private void ApplySettings()
        {
            sc = Helper.LoadSettings();
            timerPoll.Interval = sc.PollTimeValue * (sc.Unit == 0 ? 60000 : 3600000);
            timerPoll.Enabled = sc.PollEnabled;
        }

        private void timerPoll_Tick(object sender, EventArgs e)
        {
            Poll();
        }

        internal void Poll()
        {
            var temperatures = new Dictionary<string, int>();
            foreach (ManagementObject counter in new ManagementObjectSearcher(Scope, "SELECT * FROM MSFT_StorageReliabilityCounter").Get())
            {
                temperatures[counter["DeviceId"].ToString()] = Convert.ToInt32(counter["Temperature"]);
            }

            var models = new List<string>();
            foreach (ManagementObject disk in new ManagementObjectSearcher(Scope, "SELECT * FROM MSFT_PhysicalDisk").Get())
            {
                string deviceId = disk["DeviceId"].ToString();
                string model = disk["Model"].ToString();
                int temperature = temperatures[deviceId];
                Helper.SaveTemperature(model, temperature);
                readings.Add(new TempClass { TDateTime = DateTime.Now, Serial = Convert.ToInt32(deviceId), Temperature = temperature.ToString() });
                models.Add(model);

                // HealthStatus 0 is Healthy; any other status is an event.
                int health = Convert.ToInt32(disk["HealthStatus"]);
                if (health != 0)
                {
                    ReportEvent(model, "Health status: " + (health == 1 ? "Warning" : health == 2 ? "Unhealthy" : "Unknown"));
                }
            }

            // The drive list follows this poll and keeps the chosen drive while it is there; the
            // new selection shows that drive's events.
            string chosen = radComboBoxDrive.Text;
            radComboBoxDrive.Items.Clear();
            radComboBoxDrive.Items.AddRange(models.ToArray());
            if (models.Count > 0)
            {
                radComboBoxDrive.SelectedIndex = Math.Max(0, models.IndexOf(chosen));
            }
        }

        private void ReportEvent(string model, string description)
        {
            if (sc.EventLogEnabled)
            {
                Helper.SaveEventLog(model, description);
            }
            if (sc.EmailEnabled)
            {
                using (var client = new SmtpClient(sc.SMTP, sc.Port) { EnableSsl = sc.SSLEnabled })
                {
                    if (sc.AuthenticationEnabled)
                    {
                        client.Credentials = new NetworkCredential(sc.Username, sc.Password);
                    }
                    client.Send(sc.Sender, sc.Receipients, sc.Subject, "Drive " + model + ": " + description);
                }
            }
        }

        private void radComboBoxDrive_SelectedIndexChanged(object sender, EventArgs e)
        {
            radGridViewEvents.DataSource = Helper.SelectEventLog(radComboBoxDrive.Text);
        }

        private void radButtonOptions_Click(object sender, EventArgs e)
        {
            using (var options = new RadFormOption())
            {
                options.ShowDialog();
            }
            // The saved settings are read again, so the timer follows them.
            ApplySettings();
        }
    }
}
