/*
 * Drives the setup dialogs and the main window's register list by setting their controls and
 * calling their handlers directly, then checks Program.Cfg and what the list shows. Most dialogs
 * are never shown, so their Load handlers are called by hand before any field is read. The
 * registers dialog works on its own copy of Program.Cfg.Registers, which only its OK handler puts
 * back. The main list changes only when ShowRegisters runs again. Further tests cover the
 * five-register demo limit on checked rows, the commands on highlighted rows and column sorting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using ModbusRTUClient;

using Xunit;

namespace Tests
{
    public class SetupTests : ProgramTest
    {
        /// <summary>
        /// Builds a register with only the fields that the list and dialogs here use. It is enabled
        /// and in "Default" unless told otherwise.
        /// </summary>
        private static RTURegister Reg(string alias, int address, string group = "Default", bool enabled = true)
        {
            return new RTURegister { Alias = alias, Address = address, Group = group, Enabled = enabled };
        }

        private static ListView List(FormMain form)
        {
            return Get<ListView>(form, "_ctrlRegistersDisplay");
        }

        /// <summary>
        /// Sets regi before running the Load handler by hand, so the dialog loads that register for
        /// editing. Tests that add new registers pass null.
        /// </summary>
        private static FormAddRegister LoadedAddRegister(FormSetupRegisters owner, RTURegister regi = null)
        {
            var dlg = new FormAddRegister(owner) { regi = regi };
            Call(dlg, "FormAddRegister_Load", dlg, EventArgs.Empty);
            return dlg;
        }

        [Fact]
        public void ConnectionDialogAppliesItsFieldsAndTheStatusBarShowsThem()
        {
            FormMain form = OpenMainWindow();
            var dlg = new FormConnection();
            Call(dlg, "FormConnection_Load", dlg, EventArgs.Empty);

            Get<NumericUpDown>(dlg, "_ctrlRtuNumber").Value = 7;
            Get<RadioButton>(dlg, "_ctrlUseTcp").Checked = true;
            Get<ComboBox>(dlg, "_ctrlTcpAddress").Text = "192.168.001.010";
            Get<TextBox>(dlg, "_ctrlTcpPort").Text = "5020";
            Get<ComboBox>(dlg, "_ctrlParity").Text = "Even";
            // Index 0 of the address base list stands for base 0.
            Get<ComboBox>(dlg, "_ctrlAddressBase").SelectedIndex = 0;
            Call(dlg, "OK_OnClick", dlg, EventArgs.Empty);

            ConnectionSettings s = Program.Cfg.Settings;
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(7, s.RtuNumber);
            Assert.True(s.IsModbusTcpClient);
            Assert.Equal("192.168.1.10", s.TCP_Addr);
            Assert.Equal(5020, s.TCP_Port);
            Assert.Equal(Parity.Even, s.RS232_Parity);
            // Stop bits were not touched and stay at One.
            Assert.Equal(StopBits.One, s.RS232_StopBits);
            Assert.Equal(0, Program.Cfg.RegisterAddressBase);
            Assert.Equal(new[] { "192.168.1.10" }, Program.Cfg.StoredDeviceAddresses);

            // The status bar changes only when UpdateSettingsInfoControls runs, called here by
            // hand.
            Call(form, "UpdateSettingsInfoControls");
            Assert.Equal("RTU: 7   <192.168.1.10:5020>", Get<ToolStripStatusLabel>(form, "_ctrlStatusBar").Text);
        }

        /// <summary>
        /// A null error means the input passes. Each failing row changes one field of a passing
        /// row, so the message names that field. The failing fields are a blank port, a baud rate
        /// that is not a number, an address with three parts, an address with a part above 255 or
        /// an underscore, and a TCP port that is empty, above 65535 or not all digits. A serial
        /// device path and a host name with a dash and dots both pass.
        /// </summary>
        [Theory]
        [InlineData("/tmp/ttyClient", "9600", "127.0.0.1", "502", null)]
        [InlineData("COM1", "9600", "plc-1.example", "502", null)]
        [InlineData(" ", "9600", "127.0.0.1", "502", "Invalid serial port!")]
        [InlineData("COM1", "fast", "127.0.0.1", "502", "Invalid baud rate!")]
        [InlineData("COM1", "9600", "10.0.0", "502", "Invalid TCP address!")]
        [InlineData("COM1", "9600", "10.0.0.256", "502", "Invalid TCP address!")]
        [InlineData("COM1", "9600", "my_plc", "502", "Invalid TCP address!")]
        [InlineData("COM1", "9600", "127.0.0.1", "", "Invalid TCP port!")]
        [InlineData("COM1", "9600", "127.0.0.1", "70000", "Invalid TCP port!")]
        [InlineData("COM1", "9600", "127.0.0.1", "5o2", "Invalid TCP port!")]
        public void ConnectionInputIsCheckedBeforeItIsApplied(string port, string baud, string address, string tcpPort, string error)
        {
            var dlg = new FormConnection();
            Call(dlg, "FormConnection_Load", dlg, EventArgs.Empty);

            Get<ComboBox>(dlg, "_ctrlPortName").Text = port;
            Get<ComboBox>(dlg, "_ctrlBaudRate").Text = baud;
            Get<ComboBox>(dlg, "_ctrlTcpAddress").Text = address;
            Get<TextBox>(dlg, "_ctrlTcpPort").Text = tcpPort;

            Assert.Equal(error, Call(dlg, "InputError"));
        }

        [Fact]
        public void RegistersDialogEditsAndDeletesACopyThatOkPutsInTheProject()
        {
            FormMain form = OpenMainWindow();
            Program.Cfg.Registers.Add(Reg("Temp", 40001));
            Program.Cfg.Registers.Add(Reg("Flow", 40002));
            Program.Cfg.Registers.Add(Reg("Level", 40003));

            var dlg = new FormSetupRegisters();
            dlg.Show();
            // Each row's sub-items are alias, address, type name and group. A register with no
            // type set shows "Unsigned Integer (16-bit)".
            ListView rows = Get<ListView>(dlg, "_ctrlRegisters");
            Assert.Equal(new[] { "Temp|40001|Unsigned Integer (16-bit)|Default" },
                rows.Items.Cast<ListViewItem>().Take(1).Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));

            // Edit: FormAddRegister changes the dialog's copy of the register.
            var edit = LoadedAddRegister(dlg, (RTURegister)rows.Items[0].Tag);
            // Moves Temp from 40001 to 40010 in the dialog's copy.
            Get<TextBox>(edit, "_ctrlRegsiterAddress").Text = "40010";
            Call(edit, "OK_OnClick", edit, EventArgs.Empty);

            // Row 1 is Flow, which Delete removes from the dialog's list.
            rows.Items[1].Selected = true;
            Call(dlg, "Delete_OnClick", dlg, EventArgs.Empty);

            // Until OK, the project still holds all three registers at their old addresses.
            Assert.Equal(new[] { 40001, 40002, 40003 }, Program.Cfg.Registers.Cast<RTURegister>().Select(r => r.Address));

            Call(dlg, "OK_OnClick", dlg, EventArgs.Empty);
            // ShowName is "Alias(Address)", so this shows that both the edit and the delete
            // reached the project.
            Assert.Equal(new[] { "Temp(40010)", "Level(40003)" }, Program.Cfg.Registers.Cast<RTURegister>().Select(r => r.ShowName));

            // The main list keeps its old rows until ShowRegisters rebuilds it.
            Call(form, "ShowRegisters");
            Assert.Equal(new[] { "Temp", "Level" }, List(form).Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void DuplicateAddressesAreFoundAmongTheDialogsRegisters()
        {
            Program.Cfg.Registers.Add(Reg("Temp", 40001));
            Program.Cfg.Registers.Add(Reg("Flow", 40002));
            var dlg = new FormSetupRegisters();
            dlg.Show();

            // RegAddressExists searches the dialog's list, so a delete there counts at once,
            // before OK.
            Assert.True(dlg.RegAddressExists(40001));
            Assert.False(dlg.RegAddressExists(40003));

            Get<ListView>(dlg, "_ctrlRegisters").Items[0].Selected = true;
            Call(dlg, "Delete_OnClick", dlg, EventArgs.Empty);
            Assert.False(dlg.RegAddressExists(40001));
        }

        /// <summary>
        /// With five-digit addresses, 40001 and 30001 pass, while 50001, six digits and letters do
        /// not. With six digits, 400001 passes and 40001 does not. The OK button's Enabled state
        /// shows the result.
        /// </summary>
        [Theory]
        [InlineData("40001", false, true)]
        [InlineData("30001", false, true)]
        [InlineData("50001", false, false)]
        [InlineData("400001", false, false)]
        [InlineData("400001", true, true)]
        [InlineData("40001", true, false)]
        [InlineData("4x001", false, false)]
        public void RegisterAddressesAreCheckedForTheConfiguredDigits(string address, bool sixDigits, bool valid)
        {
            Program.Cfg.RegisterAddress6Digits = sixDigits;
            var dlg = LoadedAddRegister(new FormSetupRegisters());

            // A valid alias is set so that the address alone decides.
            Get<TextBox>(dlg, "_ctrlRegsiterAlias").Text = "Temp";
            Get<TextBox>(dlg, "_ctrlRegsiterAddress").Text = address;
            // The check runs in this handler, which is called by hand after the fields are set.
            Call(dlg, "RegsiterParamChanged", dlg, EventArgs.Empty);

            Assert.Equal(valid, Get<Button>(dlg, "_btnOK").Enabled);
        }

        /// <summary>
        /// Three registers from 40010 step by the register count of their type: 1 for UInt16, 2 for
        /// Float and 4 for Double. A Double series is therefore 40010, 40014, 40018.
        /// </summary>
        [Theory]
        [InlineData(RegDataType.UInt16, new[] { 40010, 40011, 40012 })]
        [InlineData(RegDataType.Float, new[] { 40010, 40012, 40014 })]
        [InlineData(RegDataType.Double, new[] { 40010, 40014, 40018 })]
        public void ASeriesStepsByTheSizeOfItsType(RegDataType type, int[] addresses)
        {
            var dlg = LoadedAddRegister(new FormSetupRegisters());

            Get<TextBox>(dlg, "_ctrlRegsiterAlias").Text = "Flow";
            Get<TextBox>(dlg, "_ctrlRegsiterAddress").Text = "40010";
            // The type list is indexed by the enum value of RegDataType.
            Get<ComboBox>(dlg, "_ctrlRegsiterDataType").SelectedIndex = (int)type;
            Get<NumericUpDown>(dlg, "_ctrlRegsiterNumber").Value = 3;
            Call(dlg, "OK_OnClick", dlg, EventArgs.Empty);

            Assert.Equal(addresses, dlg.regiArr.Select(r => r.Address));
            // Aliases get _1, _2 and _3 appended in series order.
            Assert.Equal(new[] { "Flow_1", "Flow_2", "Flow_3" }, dlg.regiArr.Select(r => r.Alias));
            Assert.All(dlg.regiArr, r => Assert.Equal(type, r.ValueType));
        }

        [Fact]
        public void ANewGroupThatExistsOrIsCancelledLeavesARealGroupSelected()
        {
            Program.Cfg.MergeGroup("Boiler");
            Program.Cfg.LastGroup = "Boiler";
            var dlg = LoadedAddRegister(new FormSetupRegisters());
            ComboBox group = Get<ComboBox>(dlg, "_ctrlRegsiterGroup");

            // A name that exists: the message is closed and that group is selected.
            using (AnswerDialogs(f =>
            {
                // Selecting index 1 opens the add-group dialog, which is given "Default", a group
                // that already exists. Any other form that opens, the message about the existing
                // name, is closed.
                if (f is FormAddGroup)
                {
                    Get<TextBox>(f, "_ctrlGroupName").Text = "Default";
                    Call(f, "OK_OnClick", f, EventArgs.Empty);
                }
                else f.Close();
            }))
                group.SelectedIndex = 1;
            // The existing group is selected, and LastGroup follows it.
            Assert.Equal("Default", group.SelectedItem);
            Assert.Equal("Default", Program.Cfg.LastGroup);

            // Cancelled: the group selected before.
            group.SelectedIndex = group.Items.IndexOf("Boiler");
            // Closing the add-group dialog without OK cancels it, and the selection and LastGroup
            // return to Boiler.
            using (AnswerDialogs(f => f.Close()))
                group.SelectedIndex = 1;
            Assert.Equal("Boiler", group.SelectedItem);
            Assert.Equal("Boiler", Program.Cfg.LastGroup);
        }

        [Fact]
        public void GroupsRenamedAndRemovedTakeTheirRegistersAlong()
        {
            FormMain form = OpenMainWindow();
            Program.Cfg.MergeGroup("Boiler");
            Program.Cfg.MergeGroup("Spare");
            Program.Cfg.Registers.Add(Reg("Flow", 40001, "Boiler"));
            Program.Cfg.Registers.Add(Reg("Spare1", 40002, "Spare"));
            Program.Cfg.GroupColorMap["Boiler"] = Color.Red;

            var dlg = new FormGroups();
            ListBox groups = Get<ListBox>(dlg, "_ctrlGroups");
            TextBox name = Get<TextBox>(dlg, "_ctrlGroupName");

            // Add puts Pumps after the existing groups.
            name.Text = "Pumps";
            Call(dlg, "Add_OnClick", dlg, EventArgs.Empty);

            // Renaming Boiler keeps its place in the list and moves its registers and its colour
            // to Heating.
            groups.SelectedItem = "Boiler";
            name.Text = "Heating";
            Call(dlg, "Rename_OnClick", dlg, EventArgs.Empty);

            // Removing Spare sends its register Spare1 to Default.
            groups.SelectedItem = "Spare";
            Call(dlg, "Remove_OnClick", dlg, EventArgs.Empty);

            // The project and the dialog's list hold the same groups in the same order.
            Assert.Equal(new[] { "Default", "Heating", "Pumps" }, Program.Cfg.RegisterGroups);
            Assert.Equal(new[] { "Default", "Heating", "Pumps" }, groups.Items.Cast<string>());
            Assert.Equal(new[] { "Heating", "Default" }, Program.Cfg.Registers.Cast<RTURegister>().Select(r => r.Group));
            Assert.Equal(Color.Red, Program.Cfg.GroupColorMap["Heating"]);
            Assert.False(Program.Cfg.GroupColorMap.ContainsKey("Boiler"));

            // "Default" takes the registers of removed groups, so it stays.
            groups.SelectedItem = "Default";
            Assert.False(Get<Button>(dlg, "_btnRemove").Enabled);
            Assert.False(Get<Button>(dlg, "_btnRename").Enabled);

            Call(form, "ShowRegisters");
            // Once rebuilt, the main list shows each row under its new group name.
            Assert.Equal(new[] { "Heating", "Default" }, List(form).Items.Cast<ListViewItem>().Select(i => i.Group.Header));
        }

        [Fact]
        public void PresentationColoursAndFontReachTheList()
        {
            FormMain form = OpenMainWindow();
            Program.Cfg.MergeGroup("Boiler");
            Program.Cfg.Registers.Add(Reg("Flow", 40001, "Boiler"));
            Program.Cfg.Registers.Add(Reg("Temp", 40002));
            Program.Cfg.Registers.Add(Reg("Level", 40003, "Boiler", false));
            Program.Cfg.Registers.Add(Reg("Mode", 40004));
            // Flow takes the Boiler colour, and Temp takes the colour keyed by its
            // "Alias(Address)" name. Level is gray because it is disabled, even though its group
            // has a colour. Mode has no colour and stays black.
            Program.Cfg.GroupColorMap["Boiler"] = Color.Red;
            Program.Cfg.RegisterColorMap["Temp(40002)"] = Color.Blue;
            Program.Cfg.MainFont = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold);

            Call(form, "ShowRegisters");

            ListView list = List(form);
            Assert.Equal(new[] { Color.Red, Color.Blue, Color.Gray, Color.Black }, list.Items.Cast<ListViewItem>().Select(i => i.ForeColor));
            // The project font is applied to the whole list.
            Assert.Equal(14, list.Font.Size);
            Assert.True(list.Font.Bold);

            // A row checked again takes its map colour back.
            list.Items[2].Checked = true;
            // Checking the row again restores red from the group map rather than black.
            Assert.Equal(Color.Red, list.Items[2].ForeColor);
        }

        [Fact]
        public void LoggingSettingsAreKeptInTheProject()
        {
            var dlg = new FormLogging();
            Get<CheckBox>(dlg, "_ctrlEnableLoggingToFile").Checked = true;
            Get<TextBox>(dlg, "_ctrlLogFilePath").Text = Path.Combine(Folder, "values.log");
            Get<NumericUpDown>(dlg, "_ctrlLogPeriod").Value = 2;
            Get<CheckBox>(dlg, "_ctrlEnableLoggingMsgToFile").Checked = true;
            Get<TextBox>(dlg, "_ctrlMsgFilePath").Text = Path.Combine(Folder, "msg.log");
            // OK stores the fields in Program.Cfg. Saving them and loading into a new
            // ProjectSettings shows that each one is written to the file and read back.
            Call(dlg, "OK_OnClick", dlg, EventArgs.Empty);

            Program.Cfg.ConfigFilePath = Path.Combine(Folder, "log.rtu");
            Program.Cfg.SaveConfiguration();
            var cfg = new ProjectSettings { ConfigFilePath = Program.Cfg.ConfigFilePath };
            cfg.LoadConfiguration();

            Assert.True(cfg.EnableLoggingToFile);
            Assert.Equal(Path.Combine(Folder, "values.log"), cfg.LogFilePath);
            Assert.Equal(2, cfg.LogPeriod);
            Assert.True(cfg.EnableLoggingMsgToFile);
            Assert.Equal(Path.Combine(Folder, "msg.log"), cfg.MsgFilePath);
        }

        [Fact]
        public void ChecksStopAtTheDemoLimit()
        {
            FormMain form = OpenMainWindow();
            // Seven disabled registers, two more than the five the demo allows to be checked.
            for (int i = 0; i < 7; i++)
                Program.Cfg.Registers.Add(Reg("R" + i, 40001 + i, enabled: false));
            Call(form, "ShowRegisters");
            ListView list = List(form);

            Get<ToolStripMenuItem>(form, "selectAllToolStripMenuItem").Checked = true;
            // With the menu item checked, Select All checks rows from the top until five are
            // enabled. Rows 5 and 6 stay unchecked and gray.
            Call(form, "SelectAll_OnClick", form, EventArgs.Empty);

            Assert.Equal(new[] { true, true, true, true, true, false, false }, list.Items.Cast<ListViewItem>().Select(i => i.Checked));
            Assert.Equal(5, Program.Cfg.getEnableRegistors());
            Assert.Equal(Color.Gray, list.Items[6].ForeColor);

            // A click on a sixth check box, as the list view makes it; the message is closed.
            using (AnswerDialogs(f => f.Close()))
            {
                // Setting Checked raises the check event as a click would. The check is refused
                // and a message shows, which the answer closes, and the test waits, with a limit
                // of 3000, for the row to be unchecked again.
                list.Items[5].Checked = true;
                WaitUntil(() => !list.Items[5].Checked, 3000);
            }
            Assert.False(list.Items[5].Checked);
            Assert.False(((RTURegister)list.Items[5].Tag).Enabled);
            Assert.Equal(Color.Gray, list.Items[5].ForeColor);

            // At the limit a row can still be unchecked, and then another checked.
            var uncheck = new ItemCheckEventArgs(0, CheckState.Unchecked, CheckState.Checked);
            // Calling the item-check handler directly with an uncheck at the limit leaves NewValue
            // as Unchecked, so unchecking is not blocked.
            Call(form, "RegistersDisplay_OnItemCheck", list, uncheck);
            Assert.Equal(CheckState.Unchecked, uncheck.NewValue);

            // With row 0 unchecked, four rows are checked, so checking row 6 is allowed.
            list.Items[0].Checked = false;
            var check = new ItemCheckEventArgs(6, CheckState.Checked, CheckState.Unchecked);
            Call(form, "RegistersDisplay_OnItemCheck", list, check);
            Assert.Equal(CheckState.Checked, check.NewValue);
        }

        [Fact]
        public void HighlightedRowsAreCheckedAndUnchecked()
        {
            FormMain form = OpenMainWindow();
            for (int i = 0; i < 3; i++)
                Program.Cfg.Registers.Add(Reg("R" + i, 40001 + i));
            Call(form, "ShowRegisters");
            ListView list = List(form);
            ToolStripButton update = Get<ToolStripButton>(form, "_btnUpdateSelectedValues");

            list.Items[0].Selected = true;
            list.Items[2].Selected = true;
            // The selection handler is called by hand. With rows highlighted, the update button is
            // enabled.
            Call(form, "ListRegisters_OnSelectedIndexChanged", list, EventArgs.Empty);
            Assert.True(update.Enabled);

            // Unselect all highlighted disables only the highlighted rows 0 and 2, and leaves row
            // 1 enabled.
            Call(form, "UnselectAllHighlightedToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { false, true, false }, Program.Cfg.Registers.Cast<RTURegister>().Select(r => r.Enabled));

            list.Items[2].Selected = false;
            // With only row 0 highlighted, Select all highlighted enables that row and leaves row
            // 2 off.
            Call(form, "SelectAllHighlightedToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { true, true, false }, Program.Cfg.Registers.Cast<RTURegister>().Select(r => r.Enabled));

            list.SelectedItems.Clear();
            Call(form, "ListRegisters_OnSelectedIndexChanged", list, EventArgs.Empty);
            // With nothing highlighted, the update button is disabled.
            Assert.False(update.Enabled);
        }

        [Fact]
        public void ColumnClicksSortTheListAndTheOrderIsKeptInTheProject()
        {
            FormMain form = OpenMainWindow();
            Program.Cfg.Registers.Add(Reg("b", 40003));
            Program.Cfg.Registers.Add(Reg("c", 40001));
            Program.Cfg.Registers.Add(Reg("a", 40020));
            Call(form, "ShowRegisters");
            ListView list = List(form);
            Func<IEnumerable<string>> order = () => list.Items.Cast<ListViewItem>().Select(i => i.Text);

            // Column 1 sorts by address, ascending first: c at 40001, b at 40003, a at 40020. A
            // second click on the same column reverses the order, and the project keeps the column
            // and direction.
            Call(form, "RegistersDisplay_OnColumnClick", list, new ColumnClickEventArgs(1));
            Assert.Equal(new[] { "c", "b", "a" }, order());
            Call(form, "RegistersDisplay_OnColumnClick", list, new ColumnClickEventArgs(1));
            Assert.Equal(new[] { "a", "b", "c" }, order());
            Assert.Equal(1, Program.Cfg.SortColumn);
            Assert.False(Program.Cfg.SortAscending);

            // A click on a new column starts ascending, a, b, c by alias, so two clicks give
            // descending.
            Call(form, "RegistersDisplay_OnColumnClick", list, new ColumnClickEventArgs(0));
            Call(form, "RegistersDisplay_OnColumnClick", list, new ColumnClickEventArgs(0));
            Assert.Equal(new[] { "c", "b", "a" }, order());

            Program.Cfg.ConfigFilePath = Path.Combine(Folder, "sorted.rtu");
            Program.Cfg.SaveConfiguration();
            Program.AppCfg.LastOpenFile = Program.Cfg.ConfigFilePath;
            // A fresh ProjectSettings makes the reopened window load the order from the file:
            // column 0, descending.
            Program.Cfg = new ProjectSettings();

            list = List(OpenMainWindow());
            Assert.Equal(new[] { "c", "b", "a" }, order());
            Assert.Equal(0, Program.Cfg.SortColumn);
            Assert.False(Program.Cfg.SortAscending);
        }
    }
}
