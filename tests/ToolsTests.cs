using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using ModbusRTUClient;

using Xunit;

namespace Tests
{
    public class ToolsTests : ProgramTest, IClassFixture<ToolsTests.TcpDeviceFixture>
    {
        /// <summary>
        /// One TCP device for the tests that only read it or write the logger's file registers.
        /// </summary>
        public sealed class TcpDeviceFixture : IDisposable
        {
            /// <summary>
            /// Presets given as register=value pairs. With 40002 left unset, 40001 and 40002 read
            /// as 0x3FC0,0x0000, the float 1.5. Registers 40022 and 40023 feed the swapped
            /// byte-order cases of QuickReadDecodesByTypeAndByteOrder.
            /// </summary>
            public readonly Device Device = new Device(false,
                "40001=0x3FC0", "40003=0xC010", "40005=0x42C8", "40010=4660", "40011=65535",
                "40022=0x3FC0", "40023=0xC03F", "40030=0xFFFE", "40031=0xFFFF", "40032=0xFFF0",
                "40033=0x7856", "40034=0x3412", "40040=0x4004");

            public void Dispose()
            {
                Device.Dispose();
            }
        }

        /// <summary>
        /// Belongs to the fixture and is stopped there, never by a single test.
        /// </summary>
        private readonly Device _device;
        /// <summary>
        /// Devices started by this test alone, stopped in Dispose.
        /// </summary>
        private readonly List<Device> _own = new List<Device>();

        /// <summary>
        /// xUnit builds a new instance for each test but passes the same fixture, so the device
        /// process outlives every test in the class.
        /// </summary>
        public ToolsTests(TcpDeviceFixture fixture)
        {
            _device = fixture.Device;
        }

        /// <summary>
        /// The main window with the default project connected to the TCP device.
        /// </summary>
        private FormMain Open()
        {
            FormMain form = OpenMainWindow();
            // Set after the window exists, so the window's loading cannot override the port of the
            // shared device.
            Program.Cfg.Settings.IsModbusTcpClient = true;
            Program.Cfg.Settings.TCP_Port = _device.Port;
            // Keeps each unanswered read short, which matters for the scan tests that try silent
            // ports.
            Program.Cfg.Settings.ReadTimeout = 300;
            return form;
        }

        private Device Own(Device d)
        {
            _own.Add(d);
            return d;
        }

        private static void WaitFor(Func<bool> done, int ms = 10000)
        {
            // Fails the test on timeout instead of returning false, as WaitUntil does.
            Assert.True(WaitUntil(done, ms));
        }

        private static void Click(Form form, string handler)
        {
            // Passes a null sender, so this fits only handlers that ignore it.
            Call(form, handler, null, EventArgs.Empty);
        }

        [Fact]
        public void OptionsAreKeptInTheSettingsFile()
        {
            // Preset so the dialog can be shown to pick up the current value when it opens.
            Program.AppCfg.UpdateAddress = "http://old/version.txt";
            var dlg = new FormOptions();
            dlg.Show();
            Assert.Equal("http://old/version.txt", Get<TextBox>(dlg, "_ctrlUpdateAddress").Text);

            Get<TextBox>(dlg, "_ctrlSimulatorPath").Text = "/opt/sim/modbus_device.py";
            Get<TextBox>(dlg, "_ctrlUpdateAddress").Text = "http://127.0.0.1:8765/version.txt";
            Click(dlg, "_btnOK_Click");
            // MM_Tools_Options_OnClick saves on OK.
            Program.AppCfg.SaveConfiguration();

            // Reloading replaces the settings in memory, so the next asserts prove the values
            // reached the file. The second dialog is never shown, so its text boxes must be filled
            // when it is constructed.
            Program.AppCfg = AppSettings.Load();
            var again = new FormOptions();
            Assert.Equal("/opt/sim/modbus_device.py", Get<TextBox>(again, "_ctrlSimulatorPath").Text);
            Assert.Equal("http://127.0.0.1:8765/version.txt", Get<TextBox>(again, "_ctrlUpdateAddress").Text);
        }

        private FormPortScanner OpenScanner(FormMain form, string path, params string[] bauds)
        {
            var scanner = new FormPortScanner(form);
            scanner.Show();
            Get<TextBox>(scanner, "_ctrlPortPath").Text = path;
            CheckedListBox list = Get<CheckedListBox>(scanner, "_ctrlBaudRates");
            // IndexOf gives -1 for a rate missing from the list, and SetItemChecked then throws.
            foreach (string baud in bauds)
                list.SetItemChecked(list.Items.IndexOf(baud), true);
            return scanner;
        }

        [Fact]
        public void ScanFindsTheDeviceAtItsBaudRateAndRtuNumberOnly()
        {
            // Answers only at 19200 baud and only as RTU number 2.
            Device d = Own(new Device(19200, 2, "40001=123"));
            FormMain form = Open();
            FormPortScanner scanner = OpenScanner(form, d.Client, "9600", "19200");
            Get<NumericUpDown>(scanner, "_ctrlRtuTo").Value = 3;

            Click(scanner, "_btnStart_Click");
            WaitFor(() => Get<Button>(scanner, "_btnStart").Enabled);

            // Exactly one hit: the 9600 pass and RTU numbers 1 and 3 must stay silent.
            ListViewItem found = Assert.Single(Get<ListView>(scanner, "_ctrlDevices").Items.Cast<ListViewItem>());
            Assert.Equal(new[] { d.Client, "19200", "2", "Register 40001 = 123" }, found.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            // Six steps: two baud rates times three RTU numbers.
            Assert.Equal(6, Get<ProgressBar>(scanner, "_ctrlProgress").Value);
            Assert.Equal("Scan finished.", Get<Label>(scanner, "_ctrlCurrent").Text);
        }

        [Fact]
        public void ScanReportsAPortThatDoesNotOpenAndStopsWhenTold()
        {
            // RTU number 0 gives a bare pty with no device behind it, so every try waits out the
            // timeout and leaves time to press Stop.
            Device d = Own(new Device(9600, 0));
            FormMain form = Open();
            FormPortScanner scanner = OpenScanner(form, d.Client, "9600");
            string missing = Path.Combine(Folder, "ttyMissing");
            // Lies inside the test folder and is never created, so opening it must fail.
            Get<CheckedListBox>(scanner, "_ctrlPorts").Items.Add(missing, true);
            // With 247 RTU numbers, the scan cannot end by itself within the wait.
            Get<NumericUpDown>(scanner, "_ctrlRtuTo").Value = 247;

            Click(scanner, "_btnStart_Click");
            // Once the label names the pty, the missing port has already been tried and reported.
            WaitFor(() => Get<Label>(scanner, "_ctrlCurrent").Text.StartsWith("Trying " + d.Client));
            Click(scanner, "_btnStop_Click");
            WaitFor(() => Get<Button>(scanner, "_btnStart").Enabled);

            ListViewItem failed = Assert.Single(Get<ListView>(scanner, "_ctrlDevices").Items.Cast<ListViewItem>());
            Assert.Equal(missing, failed.Text);
            // The RTU column stays empty for a port that did not open, and the last column carries
            // the error text.
            Assert.Equal("", failed.SubItems[2].Text);
            Assert.NotEqual("", failed.SubItems[3].Text);
            // Stop cut the sweep short, well before all 247 numbers were tried.
            Assert.True(Get<ProgressBar>(scanner, "_ctrlProgress").Value < 10);
        }

        /// <summary>
        /// Starts Quick Read, waits for a value in every row, stops it.
        /// </summary>
        private ListView QuickRead(FormMain form, FormQuickRead qr)
        {
            // Rows come from the dialog's own register list; column 1 holds the decoded value.
            ListView list = Get<ListView>(qr, "_ctrlQrRegistersList");

            Click(qr, "_btnStartPoll_Click");
            WaitFor(() => list.Items.Cast<ListViewItem>().All(i => i.SubItems[1].Text != ""));
            Click(qr, "_btnStopPoll_Click");

            Assert.True(Get<Button>(qr, "_btnStartPoll").Enabled);
            Assert.False(Get<Button>(qr, "_btnStopPoll").Enabled);
            // Stopping must also unhook the dialog from the main window's log.
            Assert.Null(Get<FormMain.AddLogProcDelegate>(form, "ExternalAddLogProc"));
            return list;
        }

        [Fact]
        public void QuickReadShowsThreeFloatsAndTwoUInt16WithTheirLogs()
        {
            FormMain form = Open();
            var qr = new FormQuickRead(form);
            qr.Show();
            Get<TextBox>(qr, "_ctrlRegsiterAddress").Text = "40001";
            Get<NumericUpDown>(qr, "_ctrlRegsiterNumber").Value = 3;
            // Index 4 is the float type and index 1 is UInt16, as the expected values below show.
            Get<ComboBox>(qr, "_ctrlRegsiterDataType").SelectedIndex = 4;
            Click(qr, "_btnNewEntry_Click");
            Get<TextBox>(qr, "_ctrlRegsiterAddress").Text = "40010";
            Get<NumericUpDown>(qr, "_ctrlRegsiterNumber").Value = 2;
            Get<ComboBox>(qr, "_ctrlRegsiterDataType").SelectedIndex = 1;
            Click(qr, "_btnNewEntry_Click");

            ListView list = QuickRead(form, qr);
            // The braces must reach the request log unchanged.
            qr.AddLog("Port /dev/tty{1} failed.");

            // Three floats from 40001–40006 read as 1.5, -2.25 and 100, followed by 40010 (4660)
            // and 40011 (65535).
            Assert.Equal(new[] { "1.5", "-2.25", "100", "4660", "65535" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            // 4660 is 0x1234, and the byte and bit columns both show it as 0x3412.
            Assert.Equal("34 12", list.Items[3].SubItems[2].Text);
            Assert.Equal("0011010000010010", list.Items[3].SubItems[3].Text);
            Assert.Contains("1.5,", File.ReadAllText(Program.Cfg.QuickReadValueslogFilePath));
            Assert.Contains("TX: ", File.ReadAllText(Program.Cfg.QuickReadRequestlogFilePath));
            Assert.Contains(" : Port /dev/tty{1} failed.", File.ReadAllText(Program.Cfg.QuickReadRequestlogFilePath));
            // Quick Read traffic goes to its own log files, not to the main window's command log.
            Assert.DoesNotContain("TX: ", Get<TextBox>(form, "_ctrlCommandsLog").Text);
        }

        [Theory]
        [InlineData(RegDataType.Float, 2, 40021, "1.5")]
        [InlineData(RegDataType.Float, 1, 40023, "1.5")]
        [InlineData(RegDataType.Int16, -1, 40030, "-2")]
        [InlineData(RegDataType.Int32, 0, 40031, "-16")]
        [InlineData(RegDataType.UInt32, 3, 40033, "305419896")]
        [InlineData(RegDataType.Double, 0, 40040, "2.5")]
        [InlineData(RegDataType.Double, 0, 49998, "Invalid")]
        public void QuickReadDecodesByTypeAndByteOrder(RegDataType type, int byteOrder, int address, string value)
        {
            FormMain form = Open();
            // Added before the dialog is built, so the dialog lists it as its first row.
            Program.Cfg.QuickReadRegisters.Add(new RTURegister { Address = address, ValueType = type, ByteOrderFormat = byteOrder });
            var qr = new FormQuickRead(form);
            qr.Show();

            // Float order 2 swaps words (0, 0x3FC0 → 1.5). Order 1 swaps bytes (0xC03F, 0 → 1.5).
            // 0xFFFE is Int16 -2. 0xFFFF,0xFFF0 is Int32 -16. Order 3 reverses 78 56 34 12 into
            // 305419896. Double 0x4004,0,0,0 is 2.5. The read from 49998 yields Invalid.
            Assert.Equal(value, QuickRead(form, qr).Items[0].SubItems[1].Text);
        }

        [Fact]
        public void ToolsThatTalkToTheDeviceAreOffWhilePolling()
        {
            FormMain form = Open();
            string[] tools = { "portScannerToolStripMenuItem", "quickReadToolStripMenuItem", "wiPOM20ToolsToolStripMenuItem" };

            // True is the polling state: tools that use the connection go off, and the log viewer
            // stays on.
            Call(form, "SetPollingCommands", true);
            Assert.All(tools, t => Assert.False(Get<ToolStripMenuItem>(form, t).Enabled));
            Assert.True(Get<ToolStripMenuItem>(form, "debugLogFileToolStripMenuItem").Enabled);

            Call(form, "SetPollingCommands", false);
            Assert.All(tools, t => Assert.True(Get<ToolStripMenuItem>(form, t).Enabled));
        }

        [Fact]
        public void DebugLogFileShowsTheMessageLog()
        {
            FormMain form = Open();
            // Turned on before AddLog so the message is written to MsgFilePath, which the viewer
            // then shows.
            Program.Cfg.EnableLoggingMsgToFile = true;
            form.AddLog("Boiler answered.");

            Click(form, "MM_Tools_DebugLogFile_OnClick");

            // Single also fails if the click opened no log window or more than one.
            FormLog log = Application.OpenForms.OfType<FormLog>().Single();
            Assert.Equal("Debug Log File - " + Program.Cfg.MsgFilePath, log.Text);
            Assert.Contains(" : Boiler answered.", Get<TextBox>(log, "_ctrlMessages").Text);
        }

        [Fact]
        public void MBSimulatorStartsTheDeviceAndPollingWorks()
        {
            int port = Device.FreePort();
            string pid = Path.Combine(Folder, "sim.pid");
            Program.AppCfg.SimulatorPath = Path.Combine(Folder, "sim.sh");
            // The script records its PID and then execs the stub, so that PID ends up being the
            // Python process, which finally kills.
            File.WriteAllText(Program.AppCfg.SimulatorPath,
                $"#!/bin/sh\necho $$ > \"{pid}\"\nexec /usr/bin/python3 \"{Device.Stub}\" tcp {port} --set 40001=77\n");
            Process.Start("chmod", "+x " + Program.AppCfg.SimulatorPath).WaitForExit();
            FormMain form = Open();
            Program.Cfg.Settings.TCP_Port = port;
            Program.Cfg.Registers.Add(new RTURegister { Alias = "Level", Address = 40001, Group = "Default" });
            Call(form, "ShowRegisters");

            // Null means the start succeeded. A failure returns a message instead, as the next
            // test checks.
            Assert.Null(Call(form, "StartSimulator"));
            try
            {
                Device.WaitForPort(port);
                Click(form, "ButtonUpdateValues_OnClick");
                ListView list = Get<ListView>(form, "_ctrlRegistersDisplay");
                // Column 2 of the first row holds the value read by Update Values.
                WaitFor(() => list.Items[0].SubItems[2].Text.StartsWith("77"));
            }
            finally
            {
                // Killing relies on the script having written its PID, even when polling failed.
                WaitFor(() => File.Exists(pid) && File.ReadAllText(pid).Trim().Length > 0);
                Process.GetProcessById(int.Parse(File.ReadAllText(pid))).Kill();
            }
        }

        [Theory]
        [InlineData("", "No simulator program is set (Tools > Options).")]
        [InlineData("/nonexistent/simulator", "Cannot start the simulator program /nonexistent/simulator:")]
        public void MBSimulatorReportsAMissingProgram(string path, string message)
        {
            Program.AppCfg.SimulatorPath = path;
            FormMain form = Open();

            Assert.StartsWith(message, (string)Call(form, "StartSimulator"));
        }

        /// <summary>
        /// Runs the logger test from the dialog; cancels it at once when asked. Returns the log lines.
        /// </summary>
        private string[] LoggerTest(int sector, int byteValue, bool cancel = false, int port = 0)
        {
            FormMain form = Open();
            // Lets a test aim the dialog at its own device instead of the shared one.
            if (port > 0)
                Program.Cfg.Settings.TCP_Port = port;
            var dlg = new FormWipom2Tools(form);
            dlg.Show();
            Get<NumericUpDown>(dlg, "_ctrlStartSector").Value = sector;
            Get<NumericUpDown>(dlg, "_ctrlByteValue").Value = byteValue;

            Click(dlg, "_btnStart_Click");
            if (cancel)
                Click(dlg, "_btnCancel_Click");
            // Allows 20 s, since the logger test writes a full sector, waits 2 seconds and reads
            // it back.
            WaitFor(() => Get<Button>(dlg, "_btnStart").Enabled, 20000);

            // When the test ends, the dialog must have released the main window's log hook.
            Assert.Null(Get<FormMain.AddLogProcDelegate>(form, "ExternalAddLogProc"));
            // Without the requests and replies of the communication log.
            return Get<TextBox>(dlg, "_ctrlLog").Lines.Where(l => l.Length > 0).Select(l => l.Substring(l.IndexOf(" : ") + 3))
                .Where(l => !l.StartsWith("TX: ") && !l.StartsWith("RX: ")).ToArray();
        }

        [Fact]
        public void WipomTestWritesASectorAndReadsTheSameBytesBack()
        {
            string[] log = LoggerTest(2, 0xA5);

            // Byte value 0xA5 fills every register with 0xA5A5. A sector is logged as 32 lines of
            // 64 registers each.
            string sector = string.Join(",", Enumerable.Repeat(0xA5A5, 64));
            int write = Array.IndexOf(log, "Values write:"), wait = Array.IndexOf(log, "Wait for 2 seconds..."), read = Array.IndexOf(log, "Values read:");
            Assert.Equal(Enumerable.Repeat(sector, 32), log.Skip(write + 1).Take(wait - write - 1));
            Assert.Equal(Enumerable.Repeat(sector, 32), log.Skip(read + 1).Take(32));
            // The completion line directly follows the 32 lines read.
            Assert.Equal("TestLogger Completed.", log[read + 33]);
        }

        [Fact]
        public void WipomTestStopsWhenCancelled()
        {
            string[] log = LoggerTest(0, 0x11, true);

            // Cancelling straight away leaves only the four headings after Values write, with no
            // value lines between them.
            Assert.Equal(new[] { "Values write:", "Wait for 2 seconds...", "Values read:", "TestLogger Completed." }, log.Skip(Array.IndexOf(log, "Values write:")));
        }

        [Theory]
        [InlineData(0, "ERROR: Inner Exception: ERROR: Transaction Size is 0.")]
        [InlineData(48, "ERROR: Inner Exception: ERROR: Transaction Size is not sector aligned.")]
        public void WipomTestRefusesATransactionSizeThatDoesNotFitTheSector(int registers, string error)
        {
            // A device of its own, so this setting at 45001 does not leak into the shared device's
            // logger tests.
            string[] log = LoggerTest(0, 0x11, port: Own(new Device(false, "45001=" + registers)).Port);

            Assert.Contains("ERROR: TestLogger failed.", log);
            Assert.Contains(error, log);
            // The size is rejected before anything is written.
            Assert.DoesNotContain("Values write:", log);
        }

        public override void Dispose()
        {
            // Forms are disposed first, so no window is still using a device when it stops.
            base.Dispose();
            foreach (Device d in _own)
                d.Dispose();
        }
    }
}
