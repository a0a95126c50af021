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
        private void MM_Help_About_OnClick(object sender, EventArgs e)
        {
        }

        private void MM_Help_Registration_OnClick(object sender, EventArgs e)
        {
        }

        private void CheckForUpdate_OnClick(object sender, EventArgs e)
        {
        }

        private void MM_Help_RevisionHistory_OnClick(object sender, EventArgs e)
        {
        }
    }
}
