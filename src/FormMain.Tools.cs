using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using GalroRa.Modbus;

namespace ModbusRTUClient
{
    public partial class FormMain : Form
    {
        private void MM_Tools_QuickReadRegisters_OnClick(object sender, EventArgs e)
        {
        }

        private void MM_Tools_DebugLogFile_OnClick(object sender, EventArgs e)
        {
        }

        private void MM_Tools_MBSimulator_OnClick(object sender, EventArgs e)
        {
        }

        private void MM_Tools_Wipom2Tools_OnClick(object sender, EventArgs e)
        {
        }
        private const int WRTU2_MODBUS_FILE_SYSTEM_TRANSACTION_SIZE_REGISTER = 45001;
        private const int WRTU2_GEN2_MODBUS_FILE_SYSTEM_BANK_NUMBER_REGISTER = 45003;
        private const int WRTU2_MODBUS_FILE_SYSTEM_FILE_REGISTER = 45101;
        private const int WRTU2_FS_SECTOR_SIZE = 4096;

        public void StartQuickReading(List<RTURegister> registers, UpdateRegisterValueDelegate updateValue, AddLogProcDelegate addLog) { }
        public void StopQuickReading(FormQuickRead form) { }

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
                    if (token.IsCancellationRequested)
                        return;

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
                        updateStatus(new PollStatus { PortName = port, BaudRate = baud, Status = ex.Message }, true);
                        continue;
                    }

                    for (int rtu = rtuFrom; rtu <= rtuTo && !token.IsCancellationRequested; rtu++)
                    {
                        var status = new PollStatus { PortName = port, BaudRate = baud, RtuNumber = rtu };
                        updateStatus(status, false);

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

                        DoInterpacketDelay(token);
                    }

                    client.Disconnect();
                }
        }
    }
}
