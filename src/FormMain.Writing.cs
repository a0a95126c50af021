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
        private void ButtonWriteRegister_OnClick(object sender, EventArgs e)
        {
        }
        public void WriteRegister(RTURegister r, string value) { }
        public void StartWriteRegisterPeriodcally() { }
        public void StopWriting() { }
        public void LockCommands() { }
        public void UnLockCommands() { }
    }
}
