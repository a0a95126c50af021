using System;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    /// <summary>
    /// Asks the name of a new register group; the caller checks it against the existing groups.
    /// </summary>
    public partial class FormAddGroup : Form
    {
        public string NewGroup;

        public FormAddGroup()
        {
            InitializeComponent();
        }

        private void OK_OnClick(object sender, EventArgs e)
        {
            if (_ctrlGroupName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Invalid group name.", "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            NewGroup = _ctrlGroupName.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
