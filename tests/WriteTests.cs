using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using GalroRa.Modbus;
using ModbusRTUClient;

using Xunit;

namespace Tests
{
    public class WriteTests : ProgramTest
    {
        /// <summary>
        /// Set only by StartDevice and left null in tests without a device, hence the null check in
        /// Dispose.
        /// </summary>
        private Device _device;

        /// <summary>
        /// Starts the device stand-in on a free port and points the project at it.
        /// </summary>
        private void StartDevice()
        {
            // A TCP device at unit 1 with no preset registers.
            _device = new Device(false);
            _device.Connect(Program.Cfg);
        }

        private RTURegister AddRegister(int address, RegDataType type, int byteOrder = -1)
        {
            // The Default group and Enabled make the register show in the main list and in the
            // write dialog. Byte order -1 is the default used when none is given.
            var r = new RTURegister { Alias = "R" + address, Address = address, ValueType = type, ByteOrderFormat = byteOrder, Group = "Default", Enabled = true };
            Program.Cfg.Registers.Add(r);
            return r;
        }

        private static void WaitForWrites(FormMain form)
        {
            // The counter goes up while a write runs in the background. The wait ends when it is
            // back at 0, or fails after 10 s.
            Assert.True(WaitUntil(() => Get<int>(form, "_writesRunning") == 0));
        }

        private static string Log(FormMain form)
        {
            return Get<TextBox>(form, "_ctrlCommandsLog").Text;
        }

        private static FormWriteRegister OpenWriteDialog(FormMain form)
        {
            Call(form, "ButtonWriteRegister_OnClick", form, EventArgs.Empty);
            Application.DoEvents();
            // The handler keeps its dialog in this field instead of returning it.
            return Get<FormWriteRegister>(form, "writeDlg");
        }

        private static T Row<T>(FormWriteRegister dlg, string name) where T : Control
        {
            // Searches nested controls. Single throws when the name is missing or appears twice.
            return (T)dlg.Controls.Find(name, true).Single();
        }

        [Fact]
        public void WriteButtonWritesTheRowValueToTheDevice()
        {
            FormMain form = OpenMainWindow();
            StartDevice();
            AddRegister(40002, RegDataType.UInt16);
            AddRegister(40003, RegDataType.Int16);
            AddRegister(40004, RegDataType.Int32, 0);
            Program.Cfg.PredefinedValues.Add(new PredefinedValue { Address = 40002, Radix = RadixOption.Hex, Value = "BEEF" });
            // Signed types take their negative values in two's complement.
            Program.Cfg.PredefinedValues.Add(new PredefinedValue { Address = 40003, Radix = RadixOption.Hex, Value = "FFFE" });
            // 0x80000001 as 32 bits, which lands at byte order 0 as 0x8000 in 40004 and 0x0001 in
            // 40005.
            Program.Cfg.PredefinedValues.Add(new PredefinedValue { Address = 40004, Radix = RadixOption.Binary, Value = "10000000000000000000000000000001" });

            FormWriteRegister dlg = OpenWriteDialog(form);
            var messages = new List<string>();
            // Records the title of any modal window and closes it. Disposing the timer at the end
            // of using stops it.
            using (AnswerDialogs(f => { messages.Add(f.Text); f.Close(); }))
            {
                for (int row = 0; row < 3; row++)
                {
                    Row<Button>(dlg, "btnWrite" + row).PerformClick();
                    // Each row's write ends before the next click, so writes never overlap.
                    WaitForWrites(form);
                }
            }

            // No message box means no write reported an error.
            Assert.Empty(messages);
            Assert.Equal(new[] { 0xBEEF, 0xFFFE, 0x8000, 0x0001 }, _device.Read(40002, 4));
            Assert.Contains("The value was written successfully.", Log(form));
        }

        [Fact]
        public void PickingARegisterFromARowsListClosesTheList()
        {
            FormMain form = OpenMainWindow();
            AddRegister(40001, RegDataType.UInt16);
            RTURegister r = AddRegister(40002, RegDataType.Float);
            FormWriteRegister dlg = OpenWriteDialog(form);
            var list = Row<ComboBox>(dlg, "regList0");

            // The partial address "4000" matches both registers, so the pick list opens.
            Row<TextBox>(dlg, "reg0").Text = "4000";
            Assert.True(list.Visible);
            // Index 1 is the second register, the float at 40002.
            list.SelectedIndex = 1;
            Application.DoEvents();

            Assert.False(list.Visible);
            // The chosen register object itself is kept in the address box's Tag.
            Assert.Same(r, Row<TextBox>(dlg, "reg0").Tag);
            Assert.False(Row<ComboBox>(dlg, "inputAs0").Enabled);
        }

        [Fact]
        public void StartWritesTheCheckedRowsEveryIntervalUntilStop()
        {
            FormMain form = OpenMainWindow();
            StartDevice();
            AddRegister(40001, RegDataType.Int16);
            AddRegister(40002, RegDataType.UInt16);
            AddRegister(40003, RegDataType.UInt16);
            AddRegister(40004, RegDataType.Int16);
            // -5 is written as 0xFFFB, binary 1010 as 10, and 0x8001 as is. 40003 lacks autoWrite
            // and stays 0.
            Program.Cfg.PredefinedValues.Add(new PredefinedValue { Address = 40001, Radix = RadixOption.Decimal, Value = "-5", autoWrite = true });
            Program.Cfg.PredefinedValues.Add(new PredefinedValue { Address = 40002, Radix = RadixOption.Binary, Value = "1010", autoWrite = true });
            Program.Cfg.PredefinedValues.Add(new PredefinedValue { Address = 40003, Radix = RadixOption.Hex, Value = "FF", autoWrite = false });
            Program.Cfg.PredefinedValues.Add(new PredefinedValue { Address = 40004, Radix = RadixOption.Hex, Value = "8001", autoWrite = true });
            Program.Cfg.Settings.WritingInterval = 1;

            FormWriteRegister dlg = OpenWriteDialog(form);
            Button start = Get<Button>(dlg, "_btnStartWrite"), stop = Get<Button>(dlg, "_btnStopWrite");
            start.PerformClick();
            int[] written = { 0xFFFB, 10, 0, 0x8001 };
            Assert.True(WaitUntil(() => _device.Read(40001, 4).SequenceEqual(written)));

            // Another master overwrites two registers, and the next periodic write must restore
            // them within 2.5 s.
            _device.Set(40001, 1, 2);
            Assert.True(WaitUntil(() => _device.Read(40001, 4).SequenceEqual(written), 2500));

            stop.PerformClick();
            WaitForWrites(form);
            Assert.True(start.Enabled);
            Assert.False(stop.Enabled);
            // Log lines end with CRLF, so the stop message must be the last line.
            Assert.EndsWith("Periodic writing stopped.\r\n", Log(form));

            _device.Set(40001, 1, 2);
            // Only pumps messages for 1.5 s. Once stopped, nothing may rewrite the registers.
            WaitUntil(() => false, 1500);
            Assert.Equal(new[] { 1, 2, 0 }, _device.Read(40001, 3));
        }

        [Fact]
        public void DialogLocksTheDeviceAndProjectCommandsUntilItCloses()
        {
            FormMain form = OpenMainWindow();
            AddRegister(40001, RegDataType.UInt16);
            FormWriteRegister dlg = OpenWriteDialog(form);
            var commands = new[] { "_btnStartPoll", "_btnUpdateValues", "_btnWriteRegister", "_btnOpenProject", "_btnSetupRtu", "_btnSetupRegisters" }
                .Select(n => Get<ToolStripItem>(form, n)).Concat(new[] { Get<ToolStripItem>(form, "newProjectToolStripMenuItem") }).ToList();

            // Called as on activation of the dialog while it is open.
            form.LockCommands();
            Assert.All(commands, c => Assert.False(c.Enabled));

            dlg.Close();
            Assert.False(dlg.Visible);
            Assert.All(commands, c => Assert.True(c.Enabled));

            // An activation that arrives after the dialog has hidden itself locks nothing.
            form.LockCommands();
            Assert.All(commands, c => Assert.True(c.Enabled));
        }

        /// <summary>
        /// 305419896 is 0x12345678. Order 0 keeps 1234 5678, order 1 swaps bytes to 3412 7856, and
        /// order 2 swaps words to 5678 1234. Order 3 reverses every byte of -2 (FFFFFFFE) into FEFF
        /// FFFF. Double -2.5 (C004…) byte-swapped gives 04C0, and order 4 puts 1.0's 3FF0 last.
        /// </summary>
        [Theory]
        [InlineData(RegDataType.UInt32, 0, "305419896", new[] { 0x1234, 0x5678 })]
        [InlineData(RegDataType.UInt32, 1, "305419896", new[] { 0x3412, 0x7856 })]
        [InlineData(RegDataType.UInt32, 2, "305419896", new[] { 0x5678, 0x1234 })]
        [InlineData(RegDataType.Int32, 3, "-2", new[] { 0xFEFF, 0xFFFF })]
        [InlineData(RegDataType.Float, 2, "1.5", new[] { 0x0000, 0x3FC0 })]
        [InlineData(RegDataType.Double, 0, "1", new[] { 0x3FF0, 0, 0, 0 })]
        [InlineData(RegDataType.Double, 1, "-2.5", new[] { 0x04C0, 0, 0, 0 })]
        [InlineData(RegDataType.Double, 4, "1", new[] { 0, 0, 0, 0x3FF0 })]
        public void ValuesGoOnTheWireInTheRegisterByteOrder(RegDataType type, int byteOrder, string value, int[] registers)
        {
            FormMain form = OpenMainWindow();
            StartDevice();
            RTURegister r = AddRegister(40011, type, byteOrder);

            // Parsing uses the current culture, so the test's dot becomes the local decimal
            // separator.
            form.WriteRegister(r, value.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
            WaitForWrites(form);

            Assert.Equal(registers, _device.Read(40011, registers.Length));
        }

        [Theory]
        [InlineData(16, new byte[] { 16 })]
        [InlineData(6, new byte[] { 6, 6 })]
        public void WriteCommandChoosesOneMultipleOrSeveralSingleWrites(int command, byte[] functions)
        {
            FormMain form = OpenMainWindow();
            StartDevice();
            Program.Cfg.Settings.ModbusWriteCommand = command;
            RTURegister r = AddRegister(40021, RegDataType.UInt32, 0);

            form.WriteRegister(r, "305419896");
            WaitForWrites(form);

            Assert.Equal(new[] { 0x1234, 0x5678 }, _device.Read(40021, 2));
            // In a Modbus TCP frame, byte 7 is the function code that follows the 7-byte MBAP
            // header.
            var sent = Log(form).Split('\n').Where(l => l.Contains("TX:"))
                .Select(l => Convert.ToByte(l.Substring(l.IndexOf("TX:") + 3).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[7], 16));
            Assert.Equal(functions, sent);
            // Only function 16 replies carry a register count to check.
            Assert.Equal(command == 16, Log(form).Contains("The values were written successfully."));
        }

        /// <summary>
        /// These subclasses exist only to preload LastRequest and LastReply, which CheckWriteCount
        /// compares. Neither is connected.
        /// </summary>
        private class TcpExchange : ModbusTcpClient
        {
            public TcpExchange(byte[] request, byte[] reply) : base("127.0.0.1", 0) { LastRequest = request; LastReply = reply; }
        }

        private class RtuExchange : ModbusRtuClient
        {
            public RtuExchange(byte[] request, byte[] reply)
                : base("/dev/null", 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One, System.IO.Ports.Handshake.None)
            { LastRequest = request; LastReply = reply; }
        }

        [Theory]
        [InlineData(true, 4, 4, true, "The values were written successfully.")]
        [InlineData(true, 4, 2, false, "ERROR: Write command failed. Number of registers to write: 4, Actually wrote registers: 2")]
        [InlineData(false, 2, 1, false, "ERROR: Write command failed. Number of registers to write: 2, Actually wrote registers: 1")]
        [InlineData(false, 1, 0, false, "ERROR: Write command failed.")]
        [InlineData(false, 1, 1, true, "The value was written successfully.")]
        public void CheckWriteCountComparesTheRepliedCountWithTheRequest(bool tcp, int requested, int replied, bool ok, string message)
        {
            FormMain form = OpenMainWindow();
            // A function 16 request for registers from address 10 and the reply echoing a count.
            // The request also has a byte count and 2 data bytes per register.
            byte[] pdu = { 16, 0, 10, 0, (byte)requested }, replyPdu = { 16, 0, 10, 0, (byte)replied };
            byte[] mbap = { 0, 1, 0, 0, 0, 6, 1 }, unit = { 1 }, crc = { 0, 0 };
            ModbusClient client = tcp
                ? (ModbusClient)new TcpExchange(mbap.Concat(pdu).Concat(new byte[1 + 2 * requested]).ToArray(), mbap.Concat(replyPdu).ToArray())
                : new RtuExchange(unit.Concat(pdu).Concat(new byte[1 + 2 * requested]).Concat(crc).ToArray(), unit.Concat(replyPdu).Concat(crc).ToArray());
            // Puts the canned exchange where CheckWriteCount looks for the current client.
            typeof(FormMain).GetField("_MBClient", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, client);

            // Call returns the result boxed, which Assert.Equal compares with the expected bool.
            Assert.Equal(ok, Call(form, "CheckWriteCount"));
            Assert.EndsWith(" : " + message + "\r\n", Log(form));
        }

        [Theory]
        [InlineData(16)]
        [InlineData(6)]
        public void ExceptionReplyIsLoggedAndTheConnectionReleased(int command)
        {
            FormMain form = OpenMainWindow();
            StartDevice();
            Program.Cfg.Settings.ModbusWriteCommand = command;
            // Six-digit addressing makes 410001 offset 10000.
            Program.Cfg.RegisterAddress6Digits = true;
            // Offset 10000: past the device's registers.
            RTURegister r = AddRegister(410001, RegDataType.UInt16);

            form.WriteRegister(r, "7");
            WaitForWrites(form);

            Assert.Contains("ERROR: Writing Registers failed because of Modbus Exception: Illegal Data Address (2)", Log(form));
            Assert.DoesNotContain("written successfully", Log(form));
            // After the exception reply, the form drops its client instead of keeping the
            // connection.
            Assert.Null(Get<ModbusClient>(form, "_MBClient"));
        }

        public override void Dispose()
        {
            // The device stops first, before the forms that were writing to it are disposed.
            _device?.Dispose();
            base.Dispose();
        }
    }
}
