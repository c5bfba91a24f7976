using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using Telerik.WinControls;

namespace SMART
{
    static class Program
    {
        /// <summary>
        ///   The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            var args = Environment.GetCommandLineArgs();
            // args[0] is the executable path, so the first switch is args[1]. The match is exact
            // and case-sensitive.
            if (args.Count()>1 && args[1] == "u") //See if the command-line contains "u" which tells system to uninstall per user installation
            {
                /*Remove per-user installation*/
                Process.Start(new ProcessStartInfo{
                    FileName= Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\MsiExec.exe ",
                    Arguments = "/X{D4C815BC-DDF5-4732-AE70-83A7936EEBAF}"});
                System.Windows.Forms.Application.Exit();
                return;
            }
            if (args.Count() > 1 && args[1] == "w") //See if the command-line contains "w" which tells system to open the help web page
            {
                Process.Start("www.help-site.example");
                System.Windows.Forms.Application.Exit();
                return;
            }

            var principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            var hasAdministrativeRight = principal.IsInRole(WindowsBuiltInRole.Administrator);
            if (!hasAdministrativeRight) //Check for admin rights
            {
                // The result is ignored: the current copy closes whether the elevated copy starts
                // or the UAC prompt is cancelled.
                RunElevated(System.Windows.Forms.Application.ExecutablePath);                
                System.Windows.Forms.Application.Exit();
                return;
            }

            bool createdNew;
            // The non-elevated copy exits before reaching this point, so only an elevated copy can
            // hold the mutex. A name without a "Global\" prefix is scoped to the current session.
            var mutex = new Mutex(true, @"SmartData", out createdNew); //Check for another instance of the app running
            if (!createdNew)
            {
                RadMessageBox.Show("Another instance is already running.", "SmartData", System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error); 
                return;
            }

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            // settings.xml, temperature.xml and eventLog.xml are kept beside SMART.exe, wherever it is started from.
            Environment.CurrentDirectory = System.Windows.Forms.Application.StartupPath;
            System.Windows.Forms.Application.Run(new RadFormMain()); //Run the main app
            // Keeps the mutex reachable until the form closes; if it were collected earlier, its
            // ownership could be released and a second copy could start.
            GC.KeepAlive(mutex);
        }
        private static bool RunElevated(string fileName)
        {
            //Restart program and run as admin
            var processInfo = new ProcessStartInfo();
            // "runas" works only through the shell, and UseShellExecute defaults to true on .NET
            // Framework.
            processInfo.Verb = "runas";
            processInfo.FileName = fileName;
            try
            {
                Process.Start(processInfo);
                return true;
            }
            catch (Exception)
            {
                return false;
                //No need for an error message, because if you cancel the UAC, you want the tool to just close
            }
        }      
    }

    /// <summary>
    /// A dated temperature reading for the disk numbered by Serial.
    /// </summary>
    internal class TempClass
    {
        public DateTime TDateTime { get; set; }
        public int Serial { get; set; }
        public string Temperature { get; set; }
    }
    
}
