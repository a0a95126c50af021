using System;
using System.Collections.Generic;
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
        /// Single and periodic writes running; the connection is released when the last one ends.
        /// </summary>
        private int _writesRunning;

        private void ButtonWriteRegister_OnClick(object sender, EventArgs e)
        {
            if (writeDlg == null)
                writeDlg = new FormWriteRegister(this);
            else
                writeDlg.ForceRegInfoReload();

            writeDlg.ResetConfig();
            writeDlg.Show();
            writeDlg.Activate();
        }

        /// <summary>
        /// Writes one value (decimal text) on the UI thread; WriteARegister logs the result.
        /// </summary>
        public async void WriteRegister(RTURegister r, string value)
        {
            if (_cts == null || _cts.IsCancellationRequested)
                _cts = new CancellationTokenSource();

            _writesRunning++;

            if (await PrepareConnection())
                await WriteARegister(r, value, _cts.Token);

            EndWrite();
        }

        private void EndWrite()
        {
            if (--_writesRunning == 0)
                ReleaseConnection();
        }

        /// <summary>
        /// Writes the saved rows checked for writing every Write Interval seconds until StopWriting.
        /// </summary>
        public async void StartWriteRegisterPeriodcally()
        {
            _cts?.Cancel();
            _cts = new CancellationTokenSource();
            CancellationToken token = _cts.Token;

            _writesRunning++;
            AddLog("Periodic writing started.");

            while (!token.IsCancellationRequested)
            {
                foreach (PredefinedValue pv in Program.Cfg.PredefinedValues.Where(p => p.autoWrite).ToList())
                {
                    RTURegister r = Program.Cfg.FindRegister(pv.Address);

                    if (r == null)
                        continue;

                    if (token.IsCancellationRequested || !await PrepareConnection())
                        break;

                    // Hex and Binary text is given to WriteARegister in decimal; text that does not
                    // convert goes as it is, and WriteARegister reports it.
                    string value = pv.Value;

                    try
                    {
                        if (pv.Radix != RadixOption.Decimal)
                            value = Helpers.FromTwosComplement(Convert.ToInt64(pv.Value, pv.Radix == RadixOption.Hex ? 16 : 2), r.ValueType).ToString();
                    }
                    catch
                    {
                    }

                    await WriteARegister(r, value, token);
                    DoInterpacketDelay(token);
                }

                await Task.Delay(Program.Cfg.Settings.WritingInterval * 1000, token).ContinueWith(t => { });
            }

            EndWrite();
            AddLog("Periodic writing stopped.");
            writeDlg?.ResetButton(1);
        }

        public void StopWriting()
        {
            _cts?.Cancel();
            writeDlg?.ResetButton(0);
        }

        /// <summary>
        /// The commands that would talk to the device or change the project are off while the write
        /// dialog is open; polling and the dialog are never on together, each turns the other's command off.
        /// </summary>
        public void LockCommands()
        {
            // Under X11 the activation by a click on Close can arrive after the dialog has hidden itself.
            if (writeDlg == null || !writeDlg.Visible)
                return;

            SetPollingCommands(true);
            SetEnable(_btnStopPoll, false);

            foreach (ToolStripItem item in WritingLockedCommands())
                item.Enabled = false;
        }

        public void UnLockCommands()
        {
            foreach (ToolStripItem item in WritingLockedCommands())
                item.Enabled = true;

            SetPollingCommands(false);
            ReloadRecentFiles();
        }

        private ToolStripItem[] WritingLockedCommands()
        {
            return new ToolStripItem[] { newProjectToolStripMenuItem, closeProjectToolStripMenuItem, recentProjectsToolStripMenuItem, _btnSetupGroups, _btnSetupPresentation, _btnSetupLogging,
                quickReadToolStripMenuItem, portScannerToolStripMenuItem, wiPOM20ToolsToolStripMenuItem };
        }
    }
}
