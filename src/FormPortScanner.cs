using System;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    public class FormPortScanner : Form
    {
        public FormPortScanner(FormMain parent) { }
    }
}
namespace ModbusRTUClient
{
    public class PollStatus
    {
    }
}
