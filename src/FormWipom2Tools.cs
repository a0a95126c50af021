/*
 * Runs the logger sector test through the main form and shows its timestamped log. The Start
 * button's enabled state is the only record of whether a test is running: Start disables it,
 * TestFinished enables it again, and both Cancel and closing read it.
 */
using System;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    /// <summary>
    /// The logger sector test (FormMain.TestLogger) and its log.
    /// </summary>
    public partial class FormWipom2Tools : Form
    {
        private FormMain _parent;

        public FormWipom2Tools(FormMain parent)
        {
            InitializeComponent();

            _parent = parent;
        }

        private void _btnStart_Click(object sender, EventArgs e)
        {
            _btnStart.Enabled = false;
            _ctrlLog.Clear();

            _parent.StartLoggerTest(this, (int)_ctrlStartSector.Value, (byte)_ctrlByteValue.Value, _ctrlCheckResponse.Checked);
        }

        /// <summary>
        /// Cancels a running test, or else closes the window.
        /// </summary>
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            if (_btnStart.Enabled)
                Close();
            else
                _parent.CancelLoggerTest();
        }

        public void AddLog(string logstr, string stackTrace = null)
        {
            _ctrlLog.AppendText(string.Format("{0} : {1}\r\n", DateTime.Now.ToString("HH:mm:ss.fff "), logstr));
        }

        public void TestFinished()
        {
            if (InvokeRequired)
            {
                // The main form may report the end from another thread, so this re-runs on the UI
                // thread before touching the button.
                Invoke(new MethodInvoker(TestFinished));
                return;
            }

            _btnStart.Enabled = true;
        }

        private void FormWipom2Tools_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The test logs to this window until it has finished.
            if (!_btnStart.Enabled)
            {
                _parent.CancelLoggerTest();
                // Closing stays refused until TestFinished enables Start again.
                e.Cancel = true;
            }
        }
    }
}
