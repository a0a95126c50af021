using System;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    /// <summary>
    /// One value map entry: a register value and the text shown instead of it.
    /// </summary>
    public partial class FormAddValuemap : Form
    {
        public bool isFloatValue;
        public float FloatValue;
        public int IntValue;
        public string text;

        public FormAddValuemap()
        {
            InitializeComponent();
        }

        private void OK_OnClick(object sender, EventArgs e)
        {
            // The value is read as the register's type reads it: a float for the floating types.
            bool valid = isFloatValue ? float.TryParse(_ctrlValue.Text, out FloatValue) : int.TryParse(_ctrlValue.Text, out IntValue);
            if (!valid)
            {
                MessageBox.Show("Invalid Value!", "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            text = _ctrlText.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
