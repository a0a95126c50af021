using System;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    public class FormSetupRegisters : Form
    {
        public bool RegAddressExists(int address) { return false; }
        public static string GetRegTypeText(RegDataType type) { return ProjectSettings.RegisterTypeNames[(int)type]; }
    }
}
