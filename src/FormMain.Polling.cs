/*
 * Talks to the Modbus device and keeps the one shared connection in _MBClient. PrepareConnection
 * builds and connects a TCP or serial client on demand, ReadUntilCancelled (polling) and ReadOnce
 * (single pass) both run on worker threads and read through ReadRegisters, and ReleaseConnection
 * drops the client when a run ends or the settings change. _cts holds the token that stops a run,
 * and SetPollingCommands turns off the commands that would start another read while one is under
 * way. The log pane and its separate window are managed here too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using GalroRa.Modbus;

namespace ModbusRTUClient
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Reads registers for ReadRegister: addresses are in the project's notation and base; a failed
        /// read is logged here.
        /// </summary>
        private class ModbusAgent
        {
            private readonly FormMain _owner;
            private readonly ModbusClient _client;

            public ModbusAgent(FormMain owner, ModbusClient client)
            {
                _owner = owner;
                _client = client;
            }

            private int[] Read(int address, int count)
            {
                // The client takes register numbers that start at 1, as WriteARegister does.
                int rAddr = Program.Cfg.RegisterAddressBase == 0 ? address + 1 : address;

                // A failure is logged with the address in the project's notation, not the adjusted
                // one sent to the device.
                try
                {
                    // The third argument passes the project's six-digit address setting on to the
                    // client.
                    return _client.ReadRegisters(rAddr, count, Program.Cfg.RegisterAddress6Digits);
                }
                catch (ModbusExceptionException meMb)
                {
                    _owner.AddLog(string.Format("ERROR: Reading Register {0} failed because of Modbus Exception: {1}", address, _owner.GetModbusExceptionDescription(meMb.Code)));
                    // Rethrown after logging: the int overloads below turn the failure into null,
                    // while the float overload lets it reach its caller.
                    throw;
                }
                catch (Exception ex)
                {
                    _owner.AddLog(string.Format("ERROR: Reading Register {0} failed: {1}", address, ex.Message));
                    throw;
                }
            }

            /// <summary>
            /// Two registers, the first the most significant word, in the given byte order.
            /// </summary>
            public float ReadRegister(int address, FloatValueFormat format)
            {
                int[] v = Read(address, 2);
                // Example: v = {0x4049, 0x0FDB} gives bytes {DB, 0F, 49, 40}; the byte casts keep
                // only the low 16 bits of each register.
                byte[] bytes = { (byte)v[1], (byte)(v[1] >> 8), (byte)v[0], (byte)(v[0] >> 8) };

                // The decoded 32-bit pattern is reinterpreted as a float's bits, not converted
                // numerically.
                return BitConverter.ToSingle(BitConverter.GetBytes((uint)FloatCast.DecodeInt(bytes, format, true)), 0);
            }

            public int? ReadRegister(int address)
            {
                try
                {
                    return Read(address, 1)[0];
                }
                catch
                {
                    // Any failure, already logged by Read, becomes a missing value.
                    return null;
                }
            }

            public List<int?> ReadBatchRegisters(int address, int count)
            {
                try
                {
                    return Read(address, count).Select(v => (int?)v).ToList();
                }
                catch
                {
                    // A failed batch keeps its length as count nulls, so positions still line up
                    // with consecutive addresses.
                    return Enumerable.Repeat<int?>(null, count).ToList();
                }
            }
        }

        /// <summary>
        /// Connects to the device of Program.Cfg.Settings unless already connected; false, with a log
        /// line, when it cannot.
        /// </summary>
        private Task<bool> PrepareConnection()
        {
            // The connected client is reused; both this path and the ones below return finished
            // tasks, so the method runs synchronously.
            if (_MBClient != null && _MBClient.Connected)
                return Task.FromResult(true);

            // A client that exists but is no longer connected is dropped before a new one is
            // built.
            ReleaseConnection();

            ConnectionSettings s = Program.Cfg.Settings;
            ModbusClient client;

            if (s.IsModbusTcpClient)
                client = new ModbusTcpClient(s.TCP_Addr, s.TCP_Port);
            else
                client = new ModbusRtuClient(s.RS232_PortName, s.RS232_BaudRate, s.RS232_Parity, s.RS232_DataBits, s.RS232_StopBits, s.HandshakeMode)
                {
                    InterCharacterDelay = s.InterCharacterDelay
                };

            // The cast keeps only the low 8 bits, so for example 300 would become 44.
            client.UnitId = (byte)s.RtuNumber;
            client.ReadTimeout = s.ReadTimeout;
            client.WriteTimeout = s.WriteTimeout;
            // Batch writes are on only when the configured write function code is 16, the Modbus
            // Write Multiple Registers function.
            client.BatchWriteSupport = s.ModbusWriteCommand == 16;

            try
            {
                client.Connect();
            }
            catch (Exception ex)
            {
                AddLog(string.Format("ERROR: Connection to {0} failed: {1}",
                    s.IsModbusTcpClient ? s.TCP_Addr + ":" + s.TCP_Port : s.RS232_PortName, ex.Message));
                // The new client is not stored, so _MBClient stays null and the next request tries
                // to connect again.
                return Task.FromResult(false);
            }

            // The handler is attached only after a successful connect; ReleaseConnection detaches
            // it, keeping the two paired.
            client.RequestAck += OnModbusClient_RequestAck;
            _MBClient = client;
            _MbAgent = new ModbusAgent(this, client);

            return Task.FromResult(true);
        }

        private void ReleaseConnection()
        {
            ModbusClient client = _MBClient;

            if (client == null)
                return;

            // The fields are cleared before the disconnect; LogCommunication copies the field to a
            // local first, so it sees either the old client or null.
            _MBClient = null;
            _MbAgent = null;
            client.RequestAck -= OnModbusClient_RequestAck;
            client.Disconnect();
        }

        private void DoInterpacketDelay(CancellationToken token)
        {
            // Milliseconds, taken from the setting for the transport in use.
            int delay = Program.Cfg.Settings.IsModbusTcpClient ? Program.Cfg.Settings.InterpacketDelay_Tcp : Program.Cfg.Settings.InterpacketDelay_Serial;

            if (delay > 0)
                token.WaitHandle.WaitOne(delay);
        }

        /// <summary>
        /// Tries a request up to three times while it times out.
        /// </summary>
        private T WithRetry<T>(Func<T> request)
        {
            // Attempts 1 and 2 swallow an IOException and loop; on attempt 3 the filter is false,
            // so the exception propagates, and other exception types are never retried.
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    return request();
                }
                catch (IOException) when (attempt < 3)
                {
                    AddLog("WARNING: No reply, trying again.");
                }
            }
        }

        private List<int> ReadBatchRegistersWithRetry(int address, int count)
        {
            // The address goes to the client as given, without the base adjustment that
            // ModbusAgent.Read applies, and with the six-digit flag off.
            return WithRetry(() => _MBClient.ReadRegisters(address, count, false).ToList());
        }

        private void WriteBatchRegisterWithRetry(int address, List<int> values)
        {
            // The true result only satisfies the generic Func<T>.
            WithRetry(() => { _MBClient.WriteBatchRegister(address, values, false); return true; });
        }

        /// <summary>
        /// The last request and its reply, as hex, while the communication log is on.
        /// </summary>
        private void LogCommunication()
        {
            // The local copy means a ReleaseConnection on another thread cannot null the client
            // between the check and its use.
            ModbusClient client = _MBClient;

            if (client == null || !Program.Cfg.CommunicationLogOn || Program.Cfg.CommunicationLogPause)
                return;

            AddLog("TX: " + client.LastRequest.BytesToHexString());

            // LastReply is null when no reply came, and then only the request is logged.
            if (client.LastReply != null)
                AddLog("RX: " + client.LastReply.BytesToHexString());
        }

        private string GetModbusExceptionDescription(byte code)
        {
            // The index is the exception code; the blank entries at 0 and 9 have no name. Example:
            // code 2 gives "Illegal Data Address (2)", while code 9 or 12 gives "Unknown exception
            // code (9)" or "(12)".
            string[] names =
            {
                "", "Illegal Function", "Illegal Data Address", "Illegal Data Value", "Slave Device Failure",
                "Acknowledge", "Slave Device Busy", "Negative Acknowledge", "Memory Parity Error", "",
                "Gateway Path Unavailable", "Gateway Target Device Failed to Respond"
            };

            if (code < names.Length && names[code].Length > 0)
                return string.Format("{0} ({1})", names[code], code);

            return string.Format("Unknown exception code ({0})", code);
        }

        /// <summary>
        /// Reads each register once, with the interpacket delay between them.
        /// </summary>
        private void ReadRegisters(List<RTURegister> registers, CancellationToken token)
        {
            foreach (RTURegister r in registers)
            {
                // Checked before each register, so Stop takes effect between registers rather than
                // after the whole list.
                if (token.IsCancellationRequested)
                    break;

                ReadRegister(r);
                DoInterpacketDelay(token);
            }
        }

        /// <summary>
        /// While polling, the commands that would talk to the device or change the registers are off.
        /// The tools that talk to the device are off too; their dialogs are modal, so polling waits for them.
        /// </summary>
        private void SetPollingCommands(bool polling)
        {
            foreach (ToolStripItem item in new ToolStripItem[] { _btnStartPoll, _btnUpdateValues, _btnUpdateSelectedValues, _btnWriteRegister, _btnOpenProject, _btnSetupRtu, _btnSetupRegisters,
                portScannerToolStripMenuItem, quickReadToolStripMenuItem, wiPOM20ToolsToolStripMenuItem })
                SetEnable(item, !polling);

            // Stop is the one command that is on only while polling.
            SetEnable(_btnStopPoll, polling);

            if (!polling)
            {
                UpdatePollButtons();
                // The loop above turned this on unconditionally; it stays on only while a row is
                // highlighted.
                SetEnable(_btnUpdateSelectedValues, _ctrlRegistersDisplay.SelectedItems.Count > 0);
            }
        }

        private void ButtonStartPoll_OnClick(object sender, EventArgs e)
        {
            // Each run gets a fresh source; Stop and form closing cancel whichever one is current.
            _cts = new CancellationTokenSource();
            CancellationToken token = _cts.Token;

            SetPollingCommands(true);
            AddLog("Polling started.");

            Task.Run(() =>
            {
                // The register list and interval are passed as functions, so registers checked or
                // unchecked and interval changes made during polling take effect on the next
                // cycle.
                ReadUntilCancelled(() => Program.Cfg.Registers.Cast<RTURegister>().Where(r => r.Enabled).ToList(), () => Program.Cfg.Settings.PollingInterval, token);

                // These run on the worker thread; SetEnable marshals the enabling to the UI
                // thread.
                SetPollingCommands(false);
                AddLog("Polling stopped.");
            });
        }

        /// <summary>
        /// Reads the registers every interval (ms) until cancelled, then releases the connection.
        /// </summary>
        private void ReadUntilCancelled(Func<List<RTURegister>> registers, Func<int> interval, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                // .Result does not block because PrepareConnection returns finished tasks. If the
                // connection fails, the cycle is skipped and tried again after the interval.
                if (PrepareConnection().Result)
                    ReadRegisters(registers(), token);

                // Waits out the interval but returns at once on cancellation.
                token.WaitHandle.WaitOne(interval());
            }

            // Released only when the loop ends, so the connection stays open between cycles.
            ReleaseConnection();
        }

        private void ButtonStopPoll_OnClick(object sender, EventArgs e)
        {
            // The null check covers a click before any run has started.
            _cts?.Cancel();
        }

        /// <summary>
        /// Reads the given registers once, on a worker thread.
        /// </summary>
        private void ReadOnce(List<RTURegister> registers)
        {
            _cts = new CancellationTokenSource();
            CancellationToken token = _cts.Token;

            SetPollingCommands(true);
            // Stop stays off, so a single pass always runs to its end.
            SetEnable(_btnStopPoll, false);

            Task.Run(() =>
            {
                if (PrepareConnection().Result)
                    ReadRegisters(registers, token);

                // Unlike polling, the connection is released after every pass.
                ReleaseConnection();
                SetPollingCommands(false);
            });
        }

        /// <summary>
        /// Update Highlighted Register: the rows highlighted in the list.
        /// </summary>
        private void ButtonUpdateSelectedValues_OnClick(object sender, EventArgs e)
        {
            // Reads the highlighted rows, not the checked ones.
            ReadOnce(_ctrlRegistersDisplay.SelectedItems.Cast<ListViewItem>().Select(i => (RTURegister)i.Tag).ToList());
        }

        /// <summary>
        /// Update Selected Registers: the checked rows.
        /// </summary>
        private void ButtonUpdateValues_OnClick(object sender, EventArgs e)
        {
            // Reads the checked rows, whether or not they are highlighted.
            ReadOnce(_ctrlRegistersDisplay.CheckedItems.Cast<ListViewItem>().Select(i => (RTURegister)i.Tag).ToList());
        }

        private void MM_Commands_ClearRegistersValues_OnClick(object sender, EventArgs e)
        {
            // Only the value column's text is cleared.
            foreach (ListViewItem item in _ctrlRegistersDisplay.Items)
                item.SubItems[2].Text = "";
        }

        /// <summary>
        /// Shows or hides the log pane; requests and replies are logged while it is shown.
        /// </summary>
        private void ButtonToggleLog_OnClick(object sender, EventArgs e)
        {
            Program.Cfg.CommunicationLogOn = !Program.Cfg.CommunicationLogOn;
            ShowLogPane();
        }

        private void ShowLogPane()
        {
            // When the log is off, the log pane is collapsed.
            _ctrlSplitHorizontal.Panel2Collapsed = !Program.Cfg.CommunicationLogOn;
            _btnToggleLog.Checked = Program.Cfg.CommunicationLogOn;
        }

        /// <summary>
        /// The log in a window of its own, kept up to date by AddLog.
        /// </summary>
        private void ButtonPin_Click(object sender, EventArgs e)
        {
            // Only one log window exists at a time; closing it clears the field, so the next click
            // creates a new one.
            if (_LogWindow == null)
            {
                _LogWindow = new FormLog();
                _LogWindow.FormClosed += delegate { _LogWindow = null; };
                _LogWindow.Show(this);
            }

            // The current text is copied on every click, so the window catches up even if it was
            // already open.
            _LogWindow.CloneMessages(_ctrlCommandsLog.Text);
            _LogWindow.Activate();
        }

        private void MM_View_CommunicationLog_OnClick(object sender, EventArgs e)
        {
            ButtonPin_Click(sender, e);
        }

        private void MM_View_ClearLogs_OnClick(object sender, EventArgs e)
        {
            _ctrlCommandsLog.Clear();
            // The separate window, when open, is emptied along with the pane.
            _LogWindow?.CloneMessages("");
        }
    }
}
