using System.Windows.Forms;

namespace ModbusRTUClient
{
    /// <summary>
    /// The communication log in a window of its own.
    /// </summary>
    public partial class FormLog : Form
    {
        public FormLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the main window's log text, scrolled to its end.
        /// </summary>
        public void CloneMessages(string text)
        {
            _ctrlMessages.Text = text;
            _ctrlMessages.SelectionStart = _ctrlMessages.Text.Length;
            _ctrlMessages.ScrollToCaret();
        }
    }
}
