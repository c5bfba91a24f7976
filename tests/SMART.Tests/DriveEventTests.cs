/*
 * Checks how a poll handles drives whose health is not Healthy: with event log and mail on, each
 * such drive is logged to eventLog.xml, mailed to a local SMTP server and listed under its drive;
 * with both off, neither happens. Prepare writes wmi.xml and the settings before the window opens,
 * because loading the window polls at once. Each test gets its own server, stopped in Dispose.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using netDumbster.smtp;
using Telerik.WinControls.UI;
using Xunit;

namespace SMART.Tests
{
    public class DriveEventTests : InFolder
    {
        private readonly SimpleSmtpServer server = SimpleSmtpServer.Start();

        /// <summary>Drives 0 to 3 with HealthStatus 0, 1, 2 and 5, and mail pointed at the test's server.</summary>
        private void Prepare(bool eventLog, bool email)
        {
            // The index from Select gives drive ids 0 to 3, so HealthStatus 5 lands on drive 3 and
            // temperatures run 30 to 33; the two elements of each drive are flattened into the
            // root, and the file replaces the sample from InFolder.
            new XElement("WMI", new[] { 0, 1, 2, 5 }.Select((status, id) => new XElement[] {
                new XElement("MSFT_PhysicalDisk", new XAttribute("DeviceId", id), new XAttribute("Model", "Drive " + id), new XAttribute("HealthStatus", status)),
                new XElement("MSFT_StorageReliabilityCounter", new XAttribute("DeviceId", id), new XAttribute("Temperature", 30 + id)) }))
                .Save("wmi.xml");
            SettingsClass sc = Helper.LoadSettings();
            sc.EventLogEnabled = eventLog;
            sc.EmailEnabled = email;
            sc.SMTP = "127.0.0.1";
            sc.Port = server.Configuration.Port;
            sc.Sender = "smart@example.org";
            sc.Receipients = "admin@example.org";
            sc.Subject = "Drive event";
            Helper.SaveSettings(sc);
        }

        [Fact]
        public void AnUnhealthyDriveIsLoggedMailedAndShown()
        {
            Prepare(true, true);
            RadFormMain main = Open<RadFormMain>();

            var logged = XElement.Load("eventLog.xml").Elements("HddModel")
                .Select(m => (string)m.Attribute("Model") + ": " + (string)m.Element("Event").Attribute("Description"));
            Assert.Equal(new[] { "Drive 1: Health status: Warning", "Drive 2: Health status: Unhealthy", "Drive 3: Health status: Unknown" }, logged);

            var drive = (RadComboBox)main.Controls["radComboBoxDrive"];
            // After the load's poll the list holds Drive 0 to Drive 3 with index 0 chosen, since
            // nothing was chosen before; moving to 2 raises SelectedIndexChanged, which fills the
            // grid with Drive 2's events.
            drive.SelectedIndex = 2;
            var events = (DataGridView)main.Controls["radGridViewEvents"];
            Assert.Equal("Health status: Unhealthy", events.Rows.Cast<DataGridViewRow>().Single().Cells["Description"].Value);

            // One mail for each of drives 1, 2 and 3; drive 0 is healthy.
            Assert.Equal(3, server.ReceivedEmailCount);
            // The server may list the messages out of order, so the one for drive 2 is found by its body.
            SmtpMessage message = server.ReceivedEmail.Single(m => m.MessageParts[0].BodyData.Contains("Drive 2: Health status: Unhealthy"));
            Assert.Equal("smart@example.org", message.FromAddress.Address);
            Assert.Equal("admin@example.org", message.ToAddresses.Single().Address);
            Assert.Equal("Drive event", message.Subject);
        }

        [Fact]
        public void NothingIsLoggedOrSentWhenBothAreOff()
        {
            Prepare(false, false);
            Open<RadFormMain>();

            Assert.Empty(XElement.Load("eventLog.xml").Elements());
            Assert.Equal(0, server.ReceivedEmailCount);
        }

        public override void Dispose()
        {
            server.Stop();
            base.Dispose();
        }
    }
}
