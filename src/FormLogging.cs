/*
 * Edits the project's logging settings in a dialog. The constructor loads five values from
 * Program.Cfg into the controls, each Browse button fills one path box, and only OK_OnClick writes
 * the controls back, so closing the dialog any other way leaves the project unchanged.
 */
using System;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    /// <summary>
    /// Project > Logging: the register values log and the communication message log.
    /// </summary>
    public partial class FormLogging : Form
    {
        public FormLogging()
        {
            InitializeComponent();

            _ctrlEnableLoggingToFile.Checked = Program.Cfg.EnableLoggingToFile;
            _ctrlLogFilePath.Text = Program.Cfg.LogFilePath;
            _ctrlLogPeriod.Value = Program.Cfg.LogPeriod;
            _ctrlEnableLoggingMsgToFile.Checked = Program.Cfg.EnableLoggingMsgToFile;
            _ctrlMsgFilePath.Text = Program.Cfg.MsgFilePath;
        }

        private void Browse_OnClick(object sender, EventArgs e)
        {
            // One handler serves both Browse buttons: any sender other than the values-log button
            // fills the message log path.
            TextBox path = sender == _btnLogFilePath ? _ctrlLogFilePath : _ctrlMsgFilePath;

            // The logs are appended to, so an existing file is no reason to ask.
            SaveFileDialog dlg = new SaveFileDialog
            {
                InitialDirectory = Program.UserDataFolder,
                OverwritePrompt = false,
                Filter = "Log Files (*.log;*.rtulog;*.csv;*.txt)|*.log;*.rtulog;*.csv;*.txt|All Files (*.*)|*.*"
            };

            if (dlg.ShowDialog() == DialogResult.OK)
                path.Text = dlg.FileName;

            dlg.Dispose();
        }

        private void OK_OnClick(object sender, EventArgs e)
        {
            Program.Cfg.EnableLoggingToFile = _ctrlEnableLoggingToFile.Checked;
            Program.Cfg.LogFilePath = _ctrlLogFilePath.Text;
            // The cast drops any fractional part of the control's decimal value.
            Program.Cfg.LogPeriod = (int)_ctrlLogPeriod.Value;
            Program.Cfg.EnableLoggingMsgToFile = _ctrlEnableLoggingMsgToFile.Checked;
            Program.Cfg.MsgFilePath = _ctrlMsgFilePath.Text;

            // Setting DialogResult closes the modal dialog and gives the caller OK.
            DialogResult = DialogResult.OK;
        }
    }
}
