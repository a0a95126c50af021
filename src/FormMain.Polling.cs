using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using GalroRa.Modbus;

namespace ModbusRTUClient
{
    public partial class FormMain : Form
    {
        private void ButtonStartPoll_OnClick(object sender, EventArgs e)
        {
        }

        private void ButtonStopPoll_OnClick(object sender, EventArgs e)
        {
        }

        private void ButtonUpdateSelectedValues_OnClick(object sender, EventArgs e)
        {
        }

        private void ButtonUpdateValues_OnClick(object sender, EventArgs e)
        {
        }

        private void MM_Commands_ClearRegistersValues_OnClick(object sender, EventArgs e)
        {
        }

        private void MM_View_CommunicationLog_OnClick(object sender, EventArgs e)
        {
        }

        private void MM_View_ClearLogs_OnClick(object sender, EventArgs e)
        {
        }

        private void ButtonToggleLog_OnClick(object sender, EventArgs e)
        {
        }

        private void ButtonPin_Click(object sender, EventArgs e)
        {
        }
        private Task<bool> PrepareConnection() { throw new NotImplementedException(); }
        private void ReleaseConnection() { }
        private void DoInterpacketDelay(CancellationToken token) { }
        private List<int> ReadBatchRegistersWithRetry(int address, int count) { throw new NotImplementedException(); }
        private void WriteBatchRegisterWithRetry(int address, List<int> values) { throw new NotImplementedException(); }
        private void LogCommunication() { }
        private string GetModbusExceptionDescription(byte code) { return code.ToString(); }
    }
}
