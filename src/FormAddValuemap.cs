using System;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    public class FormAddValuemap : Form
    {
        public bool isFloatValue;
        public float FloatValue;
        public int IntValue;
        public string text;
    }
}
