/*
 * Holds every saved option as a property: whether polling is on and its interval, startup and
 * logging flags, and the mail server, addresses, subject, credentials and port used for email.
 */
namespace SMART
{
    internal class SettingsClass
    {
        public bool PollEnabled { get; set; }

        /// <summary>
        /// The unit list index in the options dialog: 0 for minutes, 1 for hours.
        /// </summary>
        public int Unit { get; set; }

        public int PollTimeValue { get; set; }

        public bool MonitoringEnabled { get; set; }

        public bool ShowMainWindow { get; set; }

        public bool EventLogEnabled { get; set; }

        public bool EmailEnabled { get; set; }

		public string SMTP { get; set; }

		public string Receipients { get; set; }

        public string Sender { get; set; }

        public string Subject { get; set; }

        public bool AuthenticationEnabled { get; set; }

        public bool SSLEnabled { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public int Port { get; set; }
    }
}
