/*
 * Runs the Tools menu: Quick Read, the message log file, the simulator program, the Wipom2 tools
 * dialog, the logger test and the port scan. Long work runs on worker threads, and while a tool
 * runs its log lines, and for Quick Read its decoded values, are redirected through
 * ExternalAddLogProc and QuickReadValueProc, which the tool's stop or finish path sets back to
 * null. Quick reading and port scanning share _cts, so starting one replaces the other's token
 * source without cancelling it. The logger test keeps its own token source, which must exist
 * before TestLogger runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using GalroRa.Modbus;

namespace ModbusRTUClient
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// While set (Quick Read), the values ReadRegister decodes go to this procedure instead of the list.
        /// </summary>
        private UpdateRegisterValueDelegate QuickReadValueProc;

        private void MM_Tools_QuickReadRegisters_OnClick(object sender, EventArgs e)
        {
            using (var dlg = new FormQuickRead(this))
                dlg.ShowDialog(this);
        }

        private void MM_Tools_DebugLogFile_OnClick(object sender, EventArgs e)
        {
            string path = Program.Cfg.MsgFilePath;

            if (!File.Exists(path))
            {
                MessageBox.Show("There is no message log file yet:\n\n" + path +
                    "\n\nProject > Logging turns the message log on.", "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The whole file is read at once; the window is modeless and owned by this form.
            var log = new FormLog { Text = "Debug Log File - " + path };
            log.CloneMessages(File.ReadAllText(path));
            log.Show(this);
        }

        private void MM_Tools_MBSimulator_OnClick(object sender, EventArgs e)
        {
            string msg = StartSimulator();

            if (msg != null)
                MessageBox.Show(msg, "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Starts the simulator program of the application settings; returns what to tell the user when
        /// it cannot.
        /// </summary>
        private string StartSimulator()
        {
            string path = Program.AppCfg.SimulatorPath;

            if (string.IsNullOrEmpty(path))
                return "No simulator program is set (Tools > Options).";

            try
            {
                // With UseShellExecute false the path must name a program to run, not a document
                // opened through its file association.
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = false });
            }
            catch (Win32Exception ex)
            {
                // A program that cannot be found or started shows up as a Win32Exception, whose
                // message is passed on to the user.
                return "Cannot start the simulator program " + path + ":\n\n" + ex.Message;
            }

            return null;
        }

        private void MM_Tools_Wipom2Tools_OnClick(object sender, EventArgs e)
        {
            using (var dlg = new FormWipom2Tools(this))
                dlg.ShowDialog(this);
        }

        /// <summary>
        /// Holding-register addresses and the sector size in bytes used by TestLogger. A sector's
        /// first file register is FILE_REGISTER + sector * 4, so sector 2 starts at 45109.
        /// </summary>
        private const int WRTU2_MODBUS_FILE_SYSTEM_TRANSACTION_SIZE_REGISTER = 45001;
        private const int WRTU2_GEN2_MODBUS_FILE_SYSTEM_BANK_NUMBER_REGISTER = 45003;
        private const int WRTU2_MODBUS_FILE_SYSTEM_FILE_REGISTER = 45101;
        private const int WRTU2_FS_SECTOR_SIZE = 4096;

        /// <summary>
        /// Runs TestLogger with the log going to the dialog, which hears when it has finished.
        /// </summary>
        public void StartLoggerTest(FormWipom2Tools dlg, int startSector, byte byteValue, bool checkResponse)
        {
            // TestLogger's task reads this token, so it has to be set first. TestLogger sets the
            // field back to null when it ends, after which CancelLoggerTest does nothing.
            _FileOperationCTS = new CancellationTokenSource();
            // The completion callback clears this on every path, including a failed connect and a
            // faulted task.
            ExternalAddLogProc = dlg.AddLog;

            TestLogger(startSector, byteValue, checkResponse, () =>
            {
                ExternalAddLogProc = null;
                dlg.TestFinished();
            });
        }

        public void CancelLoggerTest()
        {
            _FileOperationCTS?.Cancel();
        }

        /// <summary>
        /// Reads the registers every Quick Read interval until StopQuickReading: ReadRegister decodes
        /// them and hands the values to updateValue; the log goes to addLog meanwhile.
        /// </summary>
        public void StartQuickReading(List<RTURegister> registers, UpdateRegisterValueDelegate updateValue, AddLogProcDelegate addLog)
        {
            // The closing handler and the port scan use this same field.
            _cts = new CancellationTokenSource();
            CancellationToken token = _cts.Token;

            QuickReadValueProc = updateValue;
            ExternalAddLogProc = addLog;

            // The interval is passed as a function that reads the setting each time it is called,
            // not as the value it has now.
            Task.Run(() => ReadUntilCancelled(() => registers, () => Program.Cfg.QuickReadInterval, token));
        }

        public void StopQuickReading(FormQuickRead form)
        {
            _cts?.Cancel();

            // Clearing these makes a read still in flight deliver its value to the list and its
            // log lines to the log pane again.
            QuickReadValueProc = null;
            ExternalAddLogProc = null;

            form.ResetStopButton(0);
            form.ResetStopButton(1);
        }

        /// <summary>
        /// Hands a value to Quick Read while it runs; false when it does not.
        /// </summary>
        private bool ToQuickRead(RTURegister r, double? dVal, float? fVal, long? iVal)
        {
            // The local copy keeps the null check and the call on one delegate, even if
            // StopQuickReading clears the field from another thread in between.
            UpdateRegisterValueDelegate proc = QuickReadValueProc;

            proc?.Invoke(r, dVal, fVal, iVal);

            return proc != null;
        }

        /// <summary>
        /// Tries every port, baud rate and RTU number with a one-register read on a worker thread,
        /// reporting each attempt and each answer, then calls finished.
        /// </summary>
        public void StartPortScan(List<string> ports, List<int> baudRates, int rtuFrom, int rtuTo, UpdatePortStatusDelegate updateStatus, PortScanFinishedDelegate finished)
        {
            _cts = new CancellationTokenSource();
            CancellationToken token = _cts.Token;

            Task.Run(() =>
            {
                ScanPorts(ports, baudRates, rtuFrom, rtuTo, updateStatus, token);
                // Runs on the worker thread once the scan returns, whether it finished or was
                // cancelled.
                finished();
            });
        }

        public void StopPortScan()
        {
            _cts?.Cancel();
        }

        /// <summary>
        /// The project's other serial settings apply. A device that answers with a Modbus exception is
        /// there too.
        /// </summary>
        private void ScanPorts(List<string> ports, List<int> baudRates, int rtuFrom, int rtuTo, UpdatePortStatusDelegate updateStatus, CancellationToken token)
        {
            ConnectionSettings s = Program.Cfg.Settings;

            foreach (string port in ports)
                foreach (int baud in baudRates)
                {
                    // Cancellation is checked before each port and baud pair and before each RTU
                    // number, so a read already running is allowed to finish.
                    if (token.IsCancellationRequested)
                        return;

                    // A new client is opened for each pair; only the port and baud rate differ
                    // from the project's serial settings.
                    var client = new ModbusRtuClient(port, baud, s.RS232_Parity, s.RS232_DataBits, s.RS232_StopBits, s.HandshakeMode)
                    {
                        InterCharacterDelay = s.InterCharacterDelay,
                        ReadTimeout = s.ReadTimeout,
                        WriteTimeout = s.WriteTimeout
                    };

                    try
                    {
                        client.Connect();
                    }
                    catch (Exception ex)
                    {
                        // The failure becomes a row of its own, and the next baud rate on the same
                        // port is tried.
                        updateStatus(new PollStatus { PortName = port, BaudRate = baud, Status = ex.Message }, true);
                        continue;
                    }

                    for (int rtu = rtuFrom; rtu <= rtuTo && !token.IsCancellationRequested; rtu++)
                    {
                        var status = new PollStatus { PortName = port, BaudRate = baud, RtuNumber = rtu };
                        // Each attempt is shown first without an answer (addItem false), then
                        // again with one (true) if the device replies.
                        updateStatus(status, false);

                        // The cast keeps only the low byte, so an RTU number of 256 is sent as 0.
                        client.UnitId = (byte)rtu;

                        try
                        {
                            status.Status = "Register 40001 = " + client.ReadRegisters(40001, 1, false)[0];
                            updateStatus(status, true);
                        }
                        catch (ModbusExceptionException ex)
                        {
                            status.Status = "Modbus Exception: " + GetModbusExceptionDescription(ex.Code);
                            updateStatus(status, true);
                        }
                        catch (IOException)
                        {
                        }

                        // An IOException leaves the attempt with only its first report. Either
                        // way, the interpacket delay separates it from the next RTU number.
                        DoInterpacketDelay(token);
                    }

                    // Reached once every RTU number has been tried or the scan has been cancelled.
                    client.Disconnect();
                }
        }
    }
}
