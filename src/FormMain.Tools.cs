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
    }
}
