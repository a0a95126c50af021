using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace ModbusRTUClient
{
    /// <summary>
    /// The application's own settings, kept in settings.json in the user data folder.
    /// </summary>
    public class AppSettings
    {
        [JsonIgnore]
        public string Title = "MB Client";
        [JsonIgnore]
        public string SoftwareVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(3);

        public string LastOpenFile = "";
        /// <summary>Projects opened or saved, the newest first.</summary>
        public List<string> RecentFiles = new List<string>();

        /// <summary>The Modbus simulator program that Tools > MB Simulator starts.</summary>
        public string SimulatorPath = "";
        /// <summary>Where Help > Check for Update asks for the newest version.</summary>
        public string UpdateAddress = "";

        private static string FilePath
        {
            get { return Path.Combine(Program.UserDataFolder, "settings.json"); }
        }

        public static AppSettings Load()
        {
            if (!File.Exists(FilePath))
                return new AppSettings();

            try
            {
                return JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(FilePath)) ?? new AppSettings();
            }
            catch (JsonException)
            {
                return new AppSettings();
            }
        }

        public void SaveConfiguration()
        {
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(this, Formatting.Indented));
        }
    }

    public static class Program
    {
        public static ProjectSettings Cfg;
        public static AppSettings AppCfg;

        private static string _UserDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MB Client");

        /// <summary>
        /// The folder of the application settings and the default project, created when missing.
        /// </summary>
        public static string UserDataFolder
        {
            get
            {
                if (!Directory.Exists(_UserDataFolder))
                    Directory.CreateDirectory(_UserDataFolder);

                return _UserDataFolder;
            }
            set { _UserDataFolder = value; }
        }

        /// <summary>
        /// Remembers the project file as the last open one and at the top of the recent files.
        /// </summary>
        public static void SaveLastOpenFile()
        {
            // The defaults marker is no file to open again.
            if (Cfg.ConfigFilePath.Equals("[Defaults]"))
                return;

            AppCfg.LastOpenFile = Cfg.ConfigFilePath;

            AppCfg.RecentFiles.Remove(Cfg.ConfigFilePath);
            AppCfg.RecentFiles.Insert(0, Cfg.ConfigFilePath);

            if (AppCfg.RecentFiles.Count > 10)
                AppCfg.RecentFiles.RemoveRange(10, AppCfg.RecentFiles.Count - 10);

            AppCfg.SaveConfiguration();
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AppCfg = AppSettings.Load();
            Cfg = new ProjectSettings();

            Application.Run(new FormMain());
        }
    }
}
