/*
 * Runs the main window against a Device serving given register values and checks the text that
 * polling and single reads put in the value column of the register list. PollingTests starts and
 * stops polling on the enabled registers. ReadingTests connects once in its constructor; each test
 * then adds one register, calls PrepareConnection and ReadRegister directly, and reads that row's
 * text. Together they show how data types, byte orders, scaling, value maps and radixes become
 * text, and how failures show as "Invalid" with a log line.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;

using GalroRa.Modbus;
using ModbusRTUClient;

using Xunit;

namespace Tests
{
    public class PollingTests : ProgramTest
    {
        /// <summary>
        /// Returns column 2 of the row whose text is the alias. Single throws if no row, or more
        /// than one, has that alias.
        /// </summary>
        private static string ValueOf(FormMain form, string alias)
        {
            return Get<ListView>(form, "_ctrlRegistersDisplay").Items.Cast<ListViewItem>().Single(i => i.Text == alias).SubItems[2].Text;
        }

        private static string Log(FormMain form)
        {
            return Get<TextBox>(form, "_ctrlCommandsLog").Text;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StartPollShowsEnabledRegistersAndFollowsTheDevice(bool rtu)
        {
            // 65531 read as Int16 is 65531 - 65536 = -5. 40002 and 40003 together hold the Float
            // that shows as 25.5.
            using (var device = new Device(rtu, "40001=65531", "40002=0x41CC", "40003=0"))
            {
                FormMain form = OpenMainWindow();
                device.Connect(Program.Cfg);
                Program.Cfg.Settings.PollingInterval = 200;
                Program.Cfg.Registers.Add(new RTURegister { Alias = "Temp", Address = 40001, ValueType = RegDataType.Int16, Units = "C", Group = "Default" });
                Program.Cfg.Registers.Add(new RTURegister { Alias = "Level", Address = 40002, ValueType = RegDataType.Float, Decimals = 1, Group = "Default" });
                // Disabled, so polling leaves its value column empty.
                Program.Cfg.Registers.Add(new RTURegister { Alias = "Off", Address = 40005, Group = "Default", Enabled = false });
                Call(form, "ShowRegisters");

                Call(form, "ButtonStartPoll_OnClick", form, null);
                // The wait is on Level, and Temp is expected to be filled by then too. The value
                // text is the number, a space and the units, so an empty unit leaves a trailing
                // space.
                Assert.True(WaitUntil(() => ValueOf(form, "Level") != ""));
                Assert.Equal("-5 C", ValueOf(form, "Temp"));
                Assert.Equal("25.5 ", ValueOf(form, "Level"));
                Assert.Equal("", ValueOf(form, "Off"));
                Assert.Contains("TX: ", Log(form));

                // Only in this mode does the test change a device value and wait for a later poll
                // to show it.
                if (!rtu)
                {
                    device.Set(40001, 7);
                    Assert.True(WaitUntil(() => ValueOf(form, "Temp") == "7 C"));
                }

                Call(form, "ButtonStopPoll_OnClick", form, null);
                // Stopping may finish after the click returns, so the test waits for the Stop
                // button to turn off before it checks Start.
                Assert.True(WaitUntil(() => !Get<ToolStripButton>(form, "_btnStopPoll").Enabled));
                Assert.True(Get<ToolStripButton>(form, "_btnStartPoll").Enabled);
            }
        }
    }
}

namespace Tests
{
    /// <summary>
    /// How ReadRegister turns what the device holds into the list's text.
    /// </summary>
    public class ReadingTests : ProgramTest
    {
        /// <summary>
        /// 40001-40002 hold the bytes 11 22 33 44, and 40011-40014 hold a Double that shows as
        /// 3.142. 40015-40018 hold the same four words in reverse order, and 40031-40032 hold a
        /// Float shown as 25.500 at the default three decimals.
        /// </summary>
        private readonly Device _device = new Device(false,
            "40001=0x1122", "40002=0x3344",
            "40011=0x4009", "40012=0x21F9", "40013=0xF01B", "40014=0x866E",
            "40015=0x866E", "40016=0xF01B", "40017=0x21F9", "40018=0x4009",
            "40021=2", "40022=0xBEEF", "40023=5", "40031=0x41CC", "40032=0");

        private readonly FormMain _form;

        public ReadingTests()
        {
            _form = OpenMainWindow();
            _device.Connect(Program.Cfg);
        }

        /// <summary>
        /// Gives the register the alias and group that the list needs, shows it, and connects,
        /// using the log text as the failure message. The result is column 2 of row 0, so each call
        /// must start from an empty Registers list.
        /// </summary>
        private string Read(RTURegister r)
        {
            r.Alias = "R";
            r.Group = "Default";
            Program.Cfg.Registers.Add(r);
            Call(_form, "ShowRegisters");
            Assert.True(((System.Threading.Tasks.Task<bool>)Call(_form, "PrepareConnection")).Result, Get<TextBox>(_form, "_ctrlCommandsLog").Text);

            Call(_form, "ReadRegister", r);

            return Get<ListView>(_form, "_ctrlRegistersDisplay").Items[0].SubItems[2].Text;
        }

        /// <summary>
        /// ByteOrderFormat 0 keeps the high register and high byte first, 1 swaps the bytes within
        /// each register, 2 swaps the registers, and 3 does both. For example, the bytes 11 22 33
        /// 44 in format 0 give 0x11223344 = 287454020.
        /// </summary>
        [Theory]
        [InlineData(RegDataType.Int32, 40001, 0, "287454020 ")]   // 11 22 33 44
        [InlineData(RegDataType.Int32, 40001, 1, "571556915 ")]   // 22 11 44 33
        [InlineData(RegDataType.UInt32, 40001, 2, "860098850 ")]  // 33 44 11 22
        [InlineData(RegDataType.UInt32, 40001, 3, "1144201745 ")] // 44 33 22 11
        [InlineData(RegDataType.Double, 40011, 0, "3.142 ")]
        [InlineData(RegDataType.Double, 40015, 4, "3.142 ")]      // registers in reverse order
        [InlineData(RegDataType.Float, 40031, 0, "25.500 ")]
        public void ByteOrdersOfWideValues(RegDataType type, int address, int byteOrder, string expected)
        {
            Assert.Equal(expected, Read(new RTURegister { Address = address, ValueType = type, ByteOrderFormat = byteOrder }));
        }

        [Fact]
        public void ScalingValueMapsAndRadix()
        {
            // 52.0 is 2 × 25.5 + 1 shown with one decimal and the units after a space. The
            // quadratic case below gives 650.25, which is 25.5 squared.
            Assert.Equal("52.0 l", Read(new RTURegister { Address = 40031, ValueType = RegDataType.Float, Decimals = 1, Units = "l", Scaling = new ScalingInfo { a = 2, b = 1 } }));
            // Clearing the registers lets the next Read find its register in row 0.
            Program.Cfg.Registers.Clear();
            Assert.Equal("650.25 ", Read(new RTURegister { Address = 40031, ValueType = RegDataType.Float, Decimals = 2, Scaling = new ScalingInfo { equation_type = EquationTypes.EQUATION_TYPE_QUADRATIC, a = 1, b = 2 } }));
            Program.Cfg.Registers.Clear();
            // 40021 holds 2, which the map turns into "Manual". A mapped value carries no trailing
            // units space.
            Assert.Equal("Manual", Read(new RTURegister { Address = 40021, ValueMap = new Hashtable { { "1", "Auto" }, { "2", "Manual" } } }));
            Program.Cfg.Registers.Clear();
            // 0xBEEF is shown with its prefix, and below, 5 is shown in binary padded to 16
            // digits.
            Assert.Equal("0xBEEF ", Read(new RTURegister { Address = 40022, HexValue = RadixOption.Hex, LeadingZeroes = true }));
            Program.Cfg.Registers.Clear();
            Assert.Equal("0000000000000101 ", Read(new RTURegister { Address = 40023, HexValue = RadixOption.Binary }));
        }

        [Fact]
        public void AnExceptionReplyShowsInvalidAndNamesTheException()
        {
            // A Double at 49998 runs past the last register the device holds.
            Assert.Equal("Invalid", Read(new RTURegister { Address = 49998, ValueType = RegDataType.Double }));
            Assert.Contains("ERROR: Reading Register 49998 failed because of Modbus Exception: Illegal Data Address (2)", Get<TextBox>(_form, "_ctrlCommandsLog").Text);
        }

        [Fact]
        public void ATimeoutShowsInvalidAndIsLogged()
        {
            // The test relies on the device giving no answer for unit 9, so the read fails without
            // a Modbus exception code in the log.
            Program.Cfg.Settings.RtuNumber = 9;
            Assert.Equal("Invalid", Read(new RTURegister { Address = 40023 }));
            Assert.Contains("ERROR: Reading Register 40023 failed: ", Get<TextBox>(_form, "_ctrlCommandsLog").Text);
        }

        [Fact]
        public void AStoppedDeviceIsReportedAsAFailedConnection()
        {
            // Disposing the device first makes PrepareConnection fail to connect to its port.
            _device.Dispose();
            Assert.False(((System.Threading.Tasks.Task<bool>)Call(_form, "PrepareConnection")).Result);
            Assert.Contains("ERROR: Connection to 127.0.0.1:" + _device.Port + " failed", Get<TextBox>(_form, "_ctrlCommandsLog").Text);
        }

        public override void Dispose()
        {
            // The connection is released before the device is stopped, and base.Dispose runs last.
            Call(_form, "ReleaseConnection");
            _device.Dispose();
            base.Dispose();
        }
    }
}
