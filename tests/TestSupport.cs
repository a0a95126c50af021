using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using ModbusRTUClient;

using Xunit;

// The program keeps its project in static Program.Cfg, and forms share the display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts each test with fresh application settings and the default project in a folder of its own.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected readonly string Folder;

        protected ProgramTest()
        {
            Folder = Path.Combine(Path.GetTempPath(), "mbclient-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);

            Program.UserDataFolder = Folder;
            Program.AppCfg = new AppSettings();
            Program.Cfg = new ProjectSettings();
        }

        /// <summary>
        /// The main window as the program opens it: created, loaded and shown.
        /// </summary>
        protected FormMain OpenMainWindow()
        {
            var form = new FormMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        protected static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        public virtual void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();

            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
