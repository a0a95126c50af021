using System;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    public class FormLog : Form
    {
        public void CloneMessages(string text) { }
    }
}
