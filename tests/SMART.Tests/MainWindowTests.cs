/*
 * Checks that polling records each drive's temperature in temperature.xml and in the readings
 * grid, and that the poll timer follows the polling saved through the Options dialog. The drives
 * are the two of the sample wmi.xml that InFolder copies.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Telerik.WinControls.UI;
using Xunit;

namespace SMART.Tests
{
    public class MainWindowTests : InFolder
    {
        [Fact]
        public void EachPollRecordsEveryDrivesTemperature()
        {
            RadFormMain main = Open<RadFormMain>();
            // Load has already polled once, so this second poll leaves two readings per drive.
            main.Poll();

            var models = XElement.Load("temperature.xml").Elements("HddModel").ToList();
            Assert.Equal(new[] { "Sample SSD 500GB", "Sample HDD 2TB" }, models.Select(m => (string)m.Attribute("Model")));
            Assert.Equal(new[] { "35", "35" }, models[0].Elements("Temp").Select(t => (string)t.Attribute("Temperature")));
            Assert.Equal(new[] { "41", "41" }, models[1].Elements("Temp").Select(t => (string)t.Attribute("Temperature")));

            var readings = (DataGridView)main.Controls["radGridViewTemperature"];
            // Rows follow the order of adding, drive by drive within each poll; Serial is the
            // DeviceId.
            Assert.Equal(new[] { "0:35", "1:41", "0:35", "1:41" },
                readings.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Serial"].Value + ":" + r.Cells["Temperature"].Value));
        }

        private static void SavePolling(RadFormMain main, bool enabled, int unit, int value)
        {
            // Registered before the click because ShowDialog holds the call until the dialog is
            // done, and the handler runs on that dialog's idle loop; afterwards the click handler
            // reads the saved settings again.
            WhenShown<RadFormOption>(options =>
            {
                ((RadCheckBox)options.Controls["radCheckBoxPollDrive"]).Checked = enabled;
                ((RadComboBox)options.Controls["radComboBoxTime"]).SelectedIndex = unit;
                ((RadSpinEditor)options.Controls["radSpinEditor1"]).Value = value;
                ((RadButton)options.Controls["radButtonSave"]).PerformClick();
            });
            ((RadButton)main.Controls["radButtonOptions"]).PerformClick();
        }

        [Fact]
        public void TheTimerFollowsThePollingSavedInOptions()
        {
            SettingsClass sc = Helper.LoadSettings();
            sc.PollTimeValue = 5;
            Helper.SaveSettings(sc);
            RadFormMain main = Open<RadFormMain>();
            Assert.Equal(5 * 60 * 1000, main.timerPoll.Interval);
            Assert.True(main.timerPoll.Enabled);

            SavePolling(main, true, 1, 2);
            // Unit 1 is hours: 2 × 3,600,000 ms.
            Assert.Equal(2 * 60 * 60 * 1000, main.timerPoll.Interval);
            Assert.True(main.timerPoll.Enabled);

            SavePolling(main, false, 1, 2);
            Assert.False(main.timerPoll.Enabled);
        }
    }
}
