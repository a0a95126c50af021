using System;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    public class FormOptions : Form
    {

    }
}
