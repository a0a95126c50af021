using System;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    public class FormAddGroup : Form
    {
        public string NewGroup;
    }
}
