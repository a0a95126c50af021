/*
 * Manages a list of Modbus registers to poll. Each list item's Tag holds an RTURegister that is
 * also kept in Program.Cfg.QuickReadRegisters, and adding or deleting entries updates both. Start
 * passes the registers and two callbacks, UpdateRegisterValues and AddLog, to the parent form's
 * StartQuickReading. Those callbacks may arrive off the UI thread, so both first marshal onto it
 * with Invoke. Results go to the list, to a CSV values log file and to the on-screen and file
 * request log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalroRa.Modbus;
using Newtonsoft.Json;

namespace ModbusRTUClient
{
    public partial class FormQuickRead : Form
    {
        /// <summary>
        /// The form that does the actual polling; Start, Stop and closing all go through it.
        /// </summary>
        private FormMain parentForm;
        /// <summary>
        /// Set after the first failed write to the request log file and never cleared, so later
        /// AddLog calls only update the text box.
        /// </summary>
        private bool requestLogDisabled;

        public FormQuickRead(FormMain parent)
        {
            InitializeComponent();

            parentForm = parent;
        }

        /// <summary>
        /// Builds a row for one address of a group; for example, address 40003 with Float gives the
        /// text "40003(Float)". The three empty subitems create the Value, HEX and Binary cells
        /// that UpdateRegisterValues later fills as SubItems[1..3].
        /// </summary>
        private ListViewItem CreateListItem(int addr, QuickReadGroup qr)
        {
            return new ListViewItem()
            {
                Tag = new RTURegister
                {
                    Address = addr,
                    Alias = string.Format("Reg_{0}", addr),
                    ValueType = qr.ValueType,
                    ByteOrderFormat = qr.ByteOrderFormat,
                },
                Text = string.Format("{0}({1})", addr, Enum.GetName(typeof(RegDataType), qr.ValueType)),
                SubItems = { "", "", "" },
                ToolTipText = string.Format("DataType: {0}\n{1}", Enum.GetName(typeof(RegDataType), qr.ValueType), ProjectSettings.GetByteOrderText(qr.ValueType, qr.ByteOrderFormat))
            };
        }

        /// <summary>
        /// Restores the saved paths, the interval (stored in milliseconds, shown in seconds) and
        /// the saved registers. Each row's Tag is the config object itself, so Remove by reference
        /// works later.
        /// </summary>
        private void FormQuickRead_Load(object sender, EventArgs e)
        {
            _ctrlQuickReadValueslogFilePath.Text = Program.Cfg.QuickReadValueslogFilePath;
            _ctrlQuickReadRequestlogFilePath.Text = Program.Cfg.QuickReadRequestlogFilePath;
            _ctrlPollInterval.Value = Program.Cfg.QuickReadInterval / 1000;

            foreach (RTURegister r in Program.Cfg.QuickReadRegisters)
            {
                ListViewItem item = new ListViewItem();
                item.Tag = r;
                item.Text = $"{r.Address}({Enum.GetName(typeof(RegDataType), r.ValueType)})";
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.ToolTipText = $"DataType: {Enum.GetName(typeof(RegDataType), r.ValueType)}\n{ProjectSettings.GetByteOrderText(r.ValueType, r.ByteOrderFormat)}";
                _ctrlQrRegistersList.Items.Add(item);
            }

            // Fires _ctrlRegsiterDataType_SelectedIndexChanged, which clears and disables the
            // byte-order combo for index 0 (16-bit signed).
            _ctrlRegsiterDataType.SelectedIndex = 0;
        }

        /// <summary>
        /// Expands one group into RegisterNumber entries, each starting one value width after the
        /// previous. If GetBytesCount gives 4 for Float, wordCount is 2, so start 40001 with count
        /// 3 yields 40001, 40003 and 40005. Invalid addresses are skipped, but addr still advances
        /// past them.
        /// </summary>
        private void _btnNewEntry_Click(object sender, EventArgs e)
        {
            QuickReadGroup qr = new QuickReadGroup();
            qr.StartAddress = int.Parse(_ctrlRegsiterAddress.Text);
            qr.RegisterNumber = (int)_ctrlRegsiterNumber.Value;
            qr.ValueType = (RegDataType)_ctrlRegsiterDataType.SelectedIndex;
            // The combo is empty for 16-bit types, so this is -1 there.
            qr.ByteOrderFormat = _ctrlRegsiterValueByteOrder.SelectedIndex;

            int wordCount = Helpers.GetBytesCount(qr.ValueType) / 2;
            int addr = qr.StartAddress;
            for (int i = 0; i < qr.RegisterNumber; ++i)
            {
                if (ModbusRegisters.IsValidRegister(addr, Program.Cfg.RegisterAddress6Digits))
                {
                    ListViewItem item = CreateListItem(addr, qr);
                    _ctrlQrRegistersList.Items.Add(item);

                    // The same instance that is stored as the Tag goes into the config, so the
                    // later reference-based Remove finds it.
                    Program.Cfg.QuickReadRegisters.Add((RTURegister)item.Tag);
                }

                addr += wordCount;
            }
        }

        /// <summary>
        /// Shared by both "..." buttons; the sender's Name selects the request log (.txt) or the
        /// values log (.csv). Cancelling the dialog leaves the current path unchanged.
        /// </summary>
        private void btnSetLog_Click(object sender, EventArgs e)
        {
            if ((sender as Button).Name == "btnSetRequestLog")
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Program.UserDataFolder;
                sfd.AddExtension = true;
                sfd.DefaultExt = "txt";
                sfd.Filter = "Text Files (*.txt)|*.txt";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    _ctrlQuickReadRequestlogFilePath.Text = sfd.FileName;
                    Program.Cfg.QuickReadRequestlogFilePath = sfd.FileName;
                }
            }
            else
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Program.UserDataFolder;
                sfd.AddExtension = true;
                sfd.DefaultExt = "csv";
                sfd.Filter = "CSV Files (*.csv)|*.csv";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    _ctrlQuickReadValueslogFilePath.Text = sfd.FileName;
                    Program.Cfg.QuickReadValueslogFilePath = sfd.FileName;
                }
            }
        }

        /// <summary>
        /// Appends a line stamped HH:mm:ss.fff to the text box and to the request log file. Invoke
        /// blocks the calling thread until the UI thread has run the call.
        /// </summary>
        public void AddLog(string logstr, string stackTrace = null)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { AddLog(logstr, stackTrace); }));
                return;
            }

            string s = string.Format("{0} : {1}\r\n", DateTime.Now.ToString("HH:mm:ss.fff "), logstr);
            _ctrlRequestlog.AppendText(s);
            if (_ctrlRequestlog.Lines.Length > 100)
            {
                // Keeps only the last 100 lines; with 105 lines, the first 5 are skipped.
                int lineToDelete = _ctrlRequestlog.Lines.Length - 100;
                string[] lines = _ctrlRequestlog.Lines.Skip(lineToDelete).ToArray();
                _ctrlRequestlog.Lines = lines;
                // Mono's Lines leave out the empty line after the last newline.
                if (!_ctrlRequestlog.Text.EndsWith("\n"))
                    _ctrlRequestlog.AppendText("\r\n");
                _ctrlRequestlog.SelectionStart = _ctrlRequestlog.Text.Length;
                _ctrlRequestlog.ScrollToCaret();
            }

            // The stack trace goes only into the file copy, since the text box already got s.
            if (stackTrace != null)
            {
                s += string.Format("Stack trace:\n{0}", stackTrace);
            }
            if (requestLogDisabled)
                return;
            // Exceptions other than UnauthorizedAccessException from WriteToLogFile land here.
            try
            {
                WriteToLogFile(Program.Cfg.QuickReadRequestlogFilePath, "{0}", s);
            }
            catch
            {
                // The flag is set before the recursive AddLog calls, so those calls stop at the
                // check above instead of retrying the file.
                requestLogDisabled = true;
                AddLog("WARNING: Write to Communication Log File failed. It is disabled.");
                AddLog("Please check settings. Possibly point to not existing directory or not writable path.");
            }
        }

        /// <summary>
        /// Appends formatted text and creates the directory and file when the file does not exist.
        /// UnauthorizedAccessException ends the call silently; any other exception reaches the
        /// caller.
        /// </summary>
        private void WriteToLogFile(string logFilePath, string format, params object[] arg)
        {
            FileStream fs = null;
            TextWriter w = null;
            try
            {
                if (File.Exists(logFilePath))
                {
                    fs = new FileStream(logFilePath, FileMode.Append, FileAccess.Write);
                }
                else
                {
                    string dir = Path.GetDirectoryName(logFilePath);
                    if (!Directory.Exists(dir))
                        Directory.CreateDirectory(dir);
                    fs = new FileStream(logFilePath, FileMode.CreateNew, FileAccess.Write);
                }

                w = new StreamWriter(fs);
                w.Write(format, arg);
            }
            catch (UnauthorizedAccessException)
            {
                return;
            }
            finally
            {
                // Closing the writer also closes the stream under it; the stream is closed alone
                // only when creating the writer was never reached.
                if (w != null)
                    w.Close();
                else if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// Stage 0 disables Stop; any other value re-enables Start.
        /// </summary>
        public void ResetStopButton(int stage)
        {
            if (stage == 0)
            {
                _btnStopPoll.Enabled = false;
            }
            else
            {
                _btnStartPoll.Enabled = true;
            }
        }

        private void _ctrlPollInterval_ValueChanged(object sender, EventArgs e)
        {
            // Stores seconds as milliseconds; 5 becomes 5000.
            Program.Cfg.QuickReadInterval = ((int)_ctrlPollInterval.Value * 1000);
        }

        /// <summary>
        /// Polling callback: the nullable that matches the register's type must have a value;
        /// otherwise the row shows "Invalid" with empty hex and binary. Double bytes come from
        /// FloatCast with the fixed AB_CD_EF_GH order, while the other types use BitConverter,
        /// which follows the machine's byte order.
        /// </summary>
        private void UpdateRegisterValues(RTURegister r, double? dVal, float? fVal, long? iVal)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { UpdateRegisterValues(r, dVal, fVal, iVal); }));
                return;
            }
            if (r == null)
            {
                return;
            }
            byte[] b = null;
            string sVal = "Invalid";
            string hexVal = "";
            string binVal = "";
            if (r.ValueType == RegDataType.Double && dVal.HasValue)
            {
                sVal = $"{dVal.Value}";
                b = FloatCast.Double2Bytea(dVal.Value, DoubleValueFormat.AB_CD_EF_GH);
            }
            else if (r.ValueType == RegDataType.Float && fVal.HasValue)
            {
                sVal = $"{fVal.Value}";
                b = BitConverter.GetBytes(fVal.Value);
            }
            else if (r.ValueType == RegDataType.UInt32 && iVal.HasValue)
            {
                sVal = $"{(uint)iVal.Value}";
                b = BitConverter.GetBytes((uint)iVal.Value);
            }
            else if (r.ValueType == RegDataType.Int32 && iVal.HasValue)
            {
                sVal = $"{(int)iVal.Value}";
                b = BitConverter.GetBytes((int)iVal.Value);
            }
            else if (r.ValueType == RegDataType.UInt16 && iVal.HasValue)
            {
                sVal = $"{(ushort)iVal.Value}";
                b = BitConverter.GetBytes((ushort)iVal.Value);
            }
            else if (r.ValueType == RegDataType.Int16 && iVal.HasValue)
            {
                sVal = $"{(short)iVal.Value}";
                b = BitConverter.GetBytes((short)iVal.Value);
            }

            if (b != null)
            {
                hexVal = Helpers.BytesToHexString(b);
                binVal = Helpers.BytesToBinaryString(b);
            }

            // Every row with the same address, type and byte order is updated, so duplicate
            // entries all show the value.
            foreach (ListViewItem item in _ctrlQrRegistersList.Items)
            {
                if ((item.Tag as RTURegister).Address == r.Address &&
                    ((item.Tag as RTURegister).ValueType == r.ValueType) &&
                    ((item.Tag as RTURegister).ByteOrderFormat == r.ByteOrderFormat))
                {
                    item.SubItems[1].Text = sVal;
                    item.SubItems[2].Text = hexVal;
                    item.SubItems[3].Text = binVal;
                }
            }

            // A header row is written only when the file does not exist yet, using this register's
            // address as the column prefix; address 40001 gives "40001 (decimal),40001 (hex),40001
            // (binary)". Each call then appends one data row.
            if (!File.Exists(Program.Cfg.QuickReadValueslogFilePath))
            {
                WriteToLogFile(Program.Cfg.QuickReadValueslogFilePath, "{0} (decimal),{0} (hex),{0} (binary)\n", r.Address);
            }
            WriteToLogFile(Program.Cfg.QuickReadValueslogFilePath, "{0},{1},{2}\n", sVal, hexVal, binVal);
        }

        /// <summary>
        /// Sends the registers in list order; enabling Stop also tells FormQuickRead_FormClosing
        /// that polling is running.
        /// </summary>
        private void _btnStartPoll_Click(object sender, EventArgs e)
        {
            _btnStartPoll.Enabled = false;
            _btnStopPoll.Enabled = true;
            List<RTURegister> regList = new List<RTURegister>();
            foreach (ListViewItem item in _ctrlQrRegistersList.Items)
            {
                regList.Add(item.Tag as RTURegister);
            }
            parentForm.StartQuickReading(regList, new FormMain.UpdateRegisterValueDelegate(UpdateRegisterValues), new FormMain.AddLogProcDelegate(AddLog));
        }

        /// <summary>
        /// Buttons are not toggled here; within this form, ResetStopButton is what changes them.
        /// </summary>
        private void _btnStopPoll_Click(object sender, EventArgs e)
        {
            parentForm.StopQuickReading(this);
        }

        /// <summary>
        /// Stops polling before the form goes away, so the parent no longer calls back into it.
        /// </summary>
        private void FormQuickRead_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_btnStopPoll.Enabled)
            {
                _btnStopPoll_Click(sender, e);
            }
        }

        /// <summary>
        /// Clears the config and the list together so the two stay in step.
        /// </summary>
        private void _btnDeleteAll_Click(object sender, EventArgs e)
        {
            Program.Cfg.QuickReadRegisters.Clear();
            _ctrlQrRegistersList.Items.Clear();
        }

        /// <summary>
        /// Add stays disabled unless the address text parses as an int that IsValidRegister accepts
        /// under the current 6-digit setting.
        /// </summary>
        private void OnNewEntryParamsChanged(object sender, EventArgs e)
        {
            _btnNewEntry.Enabled = false;

            if (!int.TryParse(_ctrlRegsiterAddress.Text, out int addr))
                return;

            if (!ModbusRegisters.IsValidRegister(addr, Program.Cfg.RegisterAddress6Digits))
                return;

            if (_ctrlRegsiterNumber.Value == 0)
                return;

            _btnNewEntry.Enabled = true;
        }

        private void _ctrlRegsiterDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast relies on the combo's item order matching RegDataType's order.
            RegDataType type = (RegDataType)_ctrlRegsiterDataType.SelectedIndex;
            // 32-bit types get the float byte orders, Double gets the double orders, and 16-bit
            // types get an empty, disabled combo.
            if (type == RegDataType.Float || type == RegDataType.Int32 || type == RegDataType.UInt32)       // 32-bit Float and 32-bit Int
            {
                _ctrlRegsiterValueByteOrder.Items.Clear();
                _ctrlRegsiterValueByteOrder.Items.AddRange(ProjectSettings.FloatByteOrders);
                _ctrlRegsiterValueByteOrder.SelectedIndex = 0;
                _ctrlRegsiterValueByteOrder.Enabled = true;
            }
            else if (type == RegDataType.Double)        // 64-bit Double
            {
                _ctrlRegsiterValueByteOrder.Items.Clear();
                _ctrlRegsiterValueByteOrder.Items.AddRange(ProjectSettings.DoubleByteOrders);
                _ctrlRegsiterValueByteOrder.SelectedIndex = 0;
                _ctrlRegsiterValueByteOrder.Enabled = true;
            }
            else
            {
                _ctrlRegsiterValueByteOrder.Items.Clear();
                _ctrlRegsiterValueByteOrder.Enabled = false;
            }
        }

        /// <summary>
        /// Lets only digits and control keys such as Backspace into the address box.
        /// </summary>
        private void OnDigitalEditKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_ctrlQrRegistersList.SelectedItems.Count == 0)
            {
                return;
            }
            foreach (ListViewItem item in _ctrlQrRegistersList.SelectedItems)
            {
                if (item.Selected)
                {
                    // Removes by reference, which matches because each config entry is the same
                    // object as its row's Tag.
                    Program.Cfg.QuickReadRegisters.Remove((RTURegister)item.Tag);
                    item.Remove();
                }
            }
            _ctrlQrRegistersList.Refresh();
        }
    }
}
