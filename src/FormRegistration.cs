/*
 * Shows ProjectSettings.SerialNumber read-only and gives the entered licence key through
 * LicenseKey once OK or Cancel closes it.
 */
using System.Windows.Forms;

namespace ModbusRTUClient
{
    public partial class FormRegistration : Form
    {
        public FormRegistration()
        {
            InitializeComponent();

            _ctrlSerialNumber.Text = ProjectSettings.SerialNumber;
        }

        public string LicenseKey
        {
            get { return _ctrlLicenseKey.Text; }
        }
    }
}
