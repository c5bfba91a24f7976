using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The tests share the working folder and the forms' message loop, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SMART.Tests
{
    /// <summary>
    /// Runs each test in its own temporary working folder, holding SMART's default settings.xml and
    /// the sample wmi.xml of two drives, as the program has them beside SMART.exe.
    /// </summary>
    public abstract class InFolder : IDisposable
    {
        private readonly string previous = Environment.CurrentDirectory;

        protected InFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (string file in new[] { "settings.xml", "wmi.xml" })
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(folder, file));
            }
            Environment.CurrentDirectory = folder;
        }

        public virtual void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            string folder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = previous;
            Directory.Delete(folder, true);
        }

        /// <summary>Opens a window of the program, which loads it.</summary>
        protected static T Open<T>() where T : Form, new()
        {
            var form = new T();
            form.Show();
            return form;
        }

        /// <summary>Runs act on the next dialog of type T once it shows, as a person would use it.</summary>
        protected static void WhenShown<T>(Action<T> act) where T : Form
        {
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    Application.Idle -= handler;
                    act(form);
                }
            };
            Application.Idle += handler;
        }
    }
}
