using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    /// <summary>
    /// Searches serial ports, baud rates and RTU numbers for devices that answer (FormMain.StartPortScan).
    /// </summary>
    public partial class FormPortScanner : Form
    {
        private FormMain _parent;

        public FormPortScanner(FormMain parent)
        {
            InitializeComponent();

            _parent = parent;
            _ctrlPorts.Items.AddRange(SerialPort.GetPortNames());
        }

        private void _btnStart_Click(object sender, EventArgs e)
        {
            // A port that is not listed can be typed.
            List<string> ports = _ctrlPorts.CheckedItems.Cast<string>().ToList();
            if (_ctrlPortPath.Text.Length > 0)
                ports.Add(_ctrlPortPath.Text);

            List<int> baudRates = _ctrlBaudRates.CheckedItems.Cast<string>().Select(int.Parse).ToList();

            if (ports.Count == 0 || baudRates.Count == 0 || _ctrlRtuFrom.Value > _ctrlRtuTo.Value)
            {
                MessageBox.Show("Please choose at least one serial port and one baud rate, and RTU numbers from a lower to a higher one.",
                    "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _ctrlDevices.Items.Clear();
            _ctrlProgress.Value = 0;
            _ctrlProgress.Maximum = ports.Count * baudRates.Count * (int)(_ctrlRtuTo.Value - _ctrlRtuFrom.Value + 1);
            _btnStart.Enabled = false;
            _btnStop.Enabled = true;

            _parent.StartPortScan(ports, baudRates, (int)_ctrlRtuFrom.Value, (int)_ctrlRtuTo.Value, UpdatePortStatus, PortScanFinished);
        }

        private void _btnStop_Click(object sender, EventArgs e)
        {
            _parent.StopPortScan();
        }

        /// <summary>
        /// An attempt shows as the current one; an item is a device that answered or a port that did not open.
        /// </summary>
        private void UpdatePortStatus(PollStatus status, bool addItem)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { UpdatePortStatus(status, addItem); }));
                return;
            }

            if (addItem)
            {
                _ctrlDevices.Items.Add(new ListViewItem(new[] { status.PortName, status.BaudRate.ToString(),
                    status.RtuNumber > 0 ? status.RtuNumber.ToString() : "", status.Status }));
                return;
            }

            _ctrlCurrent.Text = string.Format("Trying {0} at {1} baud, RTU {2} ...", status.PortName, status.BaudRate, status.RtuNumber);
            _ctrlProgress.PerformStep();
        }

        private void PortScanFinished()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(PortScanFinished));
                return;
            }

            _ctrlCurrent.Text = "Scan finished.";
            _btnStart.Enabled = true;
            _btnStop.Enabled = false;
        }

        private void FormPortScanner_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The scan reports to this window until it has finished.
            if (_btnStop.Enabled)
            {
                _parent.StopPortScan();
                e.Cancel = true;
            }
        }
    }
}

namespace ModbusRTUClient
{
    /// <summary>
    /// One attempt of the port scanner, and the answer when there was one.
    /// </summary>
    public class PollStatus
    {
        public string PortName;
        public int BaudRate;
        public int RtuNumber;
        public string Status;
    }
}
