/*
 * Lets the user edit the simulator program path and the update address: the constructor copies
 * both from Program.AppCfg into the text boxes, Browse can fill in the path, and only OK writes
 * the text back, so Cancel changes nothing.
 */
using System;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    /// <summary>
    /// The application settings a user sets: the simulator program and the update address.
    /// </summary>
    public partial class FormOptions : Form
    {
        public FormOptions()
        {
            InitializeComponent();

            _ctrlSimulatorPath.Text = Program.AppCfg.SimulatorPath;
            _ctrlUpdateAddress.Text = Program.AppCfg.UpdateAddress;
        }

        private void _btnBrowseSimulator_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "All Files (*.*)|*.*" })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    _ctrlSimulatorPath.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Click runs before the OK button's DialogResult closes the form, so the values are saved
        /// first.
        /// </summary>
        private void _btnOK_Click(object sender, EventArgs e)
        {
            Program.AppCfg.SimulatorPath = _ctrlSimulatorPath.Text;
            Program.AppCfg.UpdateAddress = _ctrlUpdateAddress.Text;
        }
    }
}
