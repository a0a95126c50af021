/*
 * Round-trips a project file through the main window. MakeProject fills the shared Program.Cfg
 * with one value of each kind the file keeps and saves it. The tests then open the window and
 * check the title, register list, status bar, recent-projects menu and log panel against that
 * file. Program.Cfg and Program.AppCfg are shared program state, so a test sets LastOpenFile or
 * ConfigFilePath before opening the window. Where the window must read the file rather than reuse
 * memory, it also puts a fresh ProjectSettings in Program.Cfg.
 */
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using GalroRa.Modbus;
using ModbusRTUClient;

using Xunit;

namespace Tests
{
    public class FileTests : ProgramTest
    {
        /// <summary>
        /// Fills Program.Cfg so that a reload can check each kind of saved setting. It adds one
        /// register in Boiler and one in Default, a group colour, a register colour keyed by the
        /// "Alias(Address)" name, a font, a predefined value, a quick-read register and TCP
        /// settings. The log is switched off, so the reloaded window's log panel shows whether that
        /// flag was read back. Returns the saved path under Folder.
        /// </summary>
        private string MakeProject(string name)
        {
            ProjectSettings cfg = Program.Cfg;
            cfg.MergeGroup("Boiler");
            cfg.Registers.Add(new RTURegister { Alias = "Temp", Address = 40001, ValueType = RegDataType.Float, Group = "Boiler", Scaling = new ScalingInfo { a = 2.5f, b = 1 } });
            cfg.Registers.Add(new RTURegister { Alias = "Mode", Address = 40003, Group = "Default", ValueMap = new Hashtable { { "1", "Auto" } } });
            cfg.GroupColorMap.Add("Boiler", Color.Red);
            cfg.RegisterColorMap.Add("Temp(40001)", Color.FromArgb(255, 128, 0));
            cfg.CommunicationLogOn = false;
            cfg.MainFont = new Font("DejaVu Sans", 9.75f);
            cfg.PredefinedValues.Add(new PredefinedValue { Address = 40003, Radix = RadixOption.Hex, Value = "1F", autoWrite = true });
            cfg.QuickReadRegisters.Add(new RTURegister { Address = 30001, ValueType = RegDataType.Int32, ByteOrderFormat = 2 });
            cfg.Settings.IsModbusTcpClient = true;
            cfg.Settings.TCP_Port = 1502;
            cfg.ConfigFilePath = Path.Combine(Folder, name);
            cfg.SaveConfiguration();
            return cfg.ConfigFilePath;
        }

        [Fact]
        public void StartShowsTheLastProjectInTheTitleListAndStatusBar()
        {
            Program.AppCfg.LastOpenFile = MakeProject("plant.rtu");
            Program.Cfg = new ProjectSettings();

            FormMain form = OpenMainWindow();

            // The title joins the version, the file name without its folder and the demo suffix.
            // The status bar shows unit 1 and the TCP address the settings hold, with the saved
            // port 1502, since MakeProject set only the port.
            Assert.Equal("MB Client v. " + Program.AppCfg.SoftwareVersion + " - [plant.rtu] *** DEMO VERSION ***", form.Text);
            ListView list = Get<ListView>(form, "_ctrlRegistersDisplay");
            Assert.Equal(new[] { "Temp", "Mode" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal("Boiler", list.Items[0].Group.Header);
            Assert.Equal("RTU: 1   <127.0.0.1:1502>", Get<ToolStripStatusLabel>(form, "_ctrlStatusBar").Text);
        }

        [Fact]
        public void StartWithoutALastProjectShowsTheDefaults()
        {
            FormMain form = OpenMainWindow();

            // With no LastOpenFile the title shows "Defaults" in place of a file name.
            Assert.Equal("MB Client v. " + Program.AppCfg.SoftwareVersion + " - [Defaults] *** DEMO VERSION ***", form.Text);
            Assert.Empty(Get<ListView>(form, "_ctrlRegistersDisplay").Items);
        }

        [Fact]
        public void SavedProjectOpensAgainFromRecentProjects()
        {
            Program.AppCfg.LastOpenFile = MakeProject("first.rtu");
            FormMain form = OpenMainWindow();

            // Saving under a new path puts that path first in RecentFiles, ahead of the file
            // opened at start.
            Program.Cfg.ConfigFilePath = Path.Combine(Folder, "second.rtu");
            form.SaveConfigurationFile(false);
            Assert.Equal(new[] { Path.Combine(Folder, "second.rtu"), Path.Combine(Folder, "first.rtu") }, Program.AppCfg.RecentFiles);

            // A new project empties the registers and shows the log panel again, so the checks
            // after the reopen prove that the file's settings were applied.
            Call(form, "MM_File_NewProject_OnClick", form, null);
            Assert.Empty(Program.Cfg.Registers);
            Assert.False(Get<SplitContainer>(form, "_ctrlSplitHorizontal").Panel2Collapsed);

            var recent = Get<ToolStripMenuItem>(form, "recentProjectsToolStripMenuItem");
            // The file's numbers are read the same where the decimal separator is a comma.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // Item 0 is the most recent file, second.rtu.
                recent.DropDownItems[0].PerformClick();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            ProjectSettings cfg = Program.Cfg;
            Assert.Equal(Path.Combine(Folder, "second.rtu"), cfg.ConfigFilePath);
            Assert.False(cfg.IsConfigChanged);
            Assert.Equal(new[] { "Default", "Boiler" }, cfg.RegisterGroups);
            var temp = (RTURegister)cfg.Registers[0];
            Assert.Equal(RegDataType.Float, temp.ValueType);
            Assert.Equal(2.5f, temp.Scaling.a);
            Assert.Equal(9.75f, cfg.MainFont.Size);
            Assert.Equal("Auto", ((RTURegister)cfg.Registers[1]).ValueMap["1"]);
            // Colours are compared by name or by ARGB value rather than with Color equality, which
            // also weighs whether a colour is a named one.
            Assert.Equal(Color.Red.Name, ((Color)cfg.GroupColorMap["Boiler"]).Name);
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), ((Color)cfg.RegisterColorMap["Temp(40001)"]).ToArgb());
            Assert.Equal("1F", cfg.PredefinedValues.Single().Value);
            Assert.Equal(2, cfg.QuickReadRegisters.Single().ByteOrderFormat);
            Assert.Equal("MB Client v. " + Program.AppCfg.SoftwareVersion + " - [second.rtu] *** DEMO VERSION ***", form.Text);
            // CommunicationLogOn was saved as false, so the log panel is collapsed and its toggle
            // is unchecked.
            Assert.True(Get<SplitContainer>(form, "_ctrlSplitHorizontal").Panel2Collapsed);
            Assert.False(Get<ToolStripButton>(form, "_btnToggleLog").Checked);

            // Closing the project brings the serial defaults back to the status bar and shows the
            // log panel.
            Call(form, "MM_File_CloseProject_OnClick", form, null);
            Assert.Equal("RTU: 1   <COM1  9600,8,None,1>", Get<ToolStripStatusLabel>(form, "_ctrlStatusBar").Text);
            Assert.False(Get<SplitContainer>(form, "_ctrlSplitHorizontal").Panel2Collapsed);
        }
    }
}
