/*
 * Edits the project's connection settings in a dialog. Load copies the values from
 * Program.Cfg.Settings and Program.Cfg into the controls, and OK_OnClick writes them back. OK
 * first asks InputError for the first unusable field. On an error it shows the message and
 * returns, with nothing written and the dialog still open. Serial and TCP fields are both checked
 * and saved, whichever mode is selected.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    /// <summary>
    /// Project > Connection: the project's connection settings and register addressing.
    /// </summary>
    public partial class FormConnection : Form
    {
        public FormConnection()
        {
            InitializeComponent();
        }

        private void FormConnection_Load(object sender, EventArgs e)
        {
            ConnectionSettings s = Program.Cfg.Settings;

            _ctrlRtuNumber.Value = s.RtuNumber;
            _ctrlUseTcp.Checked = s.IsModbusTcpClient;
            // The two mode options are set as opposites, and only _ctrlUseTcp is read back when OK
            // is clicked.
            _ctrlUseSerial.Checked = !s.IsModbusTcpClient;

            // The list holds only the ports the system reports; any other name or path can be typed.
            _ctrlPortName.Items.AddRange(SerialPort.GetPortNames());
            _ctrlPortName.Text = s.RS232_PortName;
            _ctrlBaudRate.Text = s.RS232_BaudRate.ToString();
            _ctrlDataBits.Text = s.RS232_DataBits.ToString();
            _ctrlParity.Text = s.RS232_Parity.ToString();
            _ctrlStopBits.Text = s.RS232_StopBits.ToString();
            _ctrlHandshake.Text = s.HandshakeMode.ToString();
            _ctrlReadTimeout.Value = s.ReadTimeout;
            _ctrlWriteTimeout.Value = s.WriteTimeout;
            _ctrlInterCharacterDelay.Value = s.InterCharacterDelay;

            // The address box offers the stored device addresses, but its text can be any address
            // typed in.
            _ctrlTcpAddress.Items.AddRange(Program.Cfg.StoredDeviceAddresses.ToArray());
            _ctrlTcpAddress.Text = s.TCP_Addr;
            _ctrlTcpPort.Text = s.TCP_Port.ToString();

            _ctrlPollingInterval.Value = s.PollingInterval;
            _ctrlInterpacketDelaySerial.Value = s.InterpacketDelay_Serial;
            _ctrlInterpacketDelayTcp.Value = s.InterpacketDelay_Tcp;
            _ctrlWriteCommand.Text = s.ModbusWriteCommand.ToString();
            _ctrlAddressBase.SelectedIndex = Program.Cfg.RegisterAddressBase;
            _ctrlAddress6Digits.Checked = Program.Cfg.RegisterAddress6Digits;
        }

        /// <summary>
        /// The message for the first field that cannot be used, or null when all can.
        /// </summary>
        private string InputError()
        {
            // The address is trimmed once, and the same text is used for both the IP test and the
            // name test.
            string address = _ctrlTcpAddress.Text.Trim();
            int number;

            // A name made only of spaces trims to empty and fails here.
            if (_ctrlPortName.Text.Trim().Length == 0)
                return "Invalid serial port!";
            // Zero, negative and non-numeric text are all rejected; for example "9600" passes,
            // while "0" and "abc" fail.
            if (!int.TryParse(_ctrlBaudRate.Text, out number) || number <= 0)
                return "Invalid baud rate!";
            // Digits and dots only must make an IP address; a name needs a letter.
            if (!Helpers.IsValidIP(address) && !(address.Any(char.IsLetter) && Helpers.IsValidDomain(address)))
                return "Invalid TCP address!";
            // IsValidNumber throws on text that is not a number.
            if (!int.TryParse(_ctrlTcpPort.Text, out number) || !Helpers.IsValidNumber(_ctrlTcpPort.Text, 1, 65535))
                return "Invalid TCP port!";

            // Callers treat null as the signal that every check passed.
            return null;
        }

        private void OK_OnClick(object sender, EventArgs e)
        {
            string error = InputError();
            // Returning here leaves DialogResult unset, so the dialog stays open and the settings
            // keep their old values.
            if (error != null)
            {
                MessageBox.Show(error, "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            ConnectionSettings s = Program.Cfg.Settings;

            s.RtuNumber = (int)_ctrlRtuNumber.Value;
            s.IsModbusTcpClient = _ctrlUseTcp.Checked;

            s.RS232_PortName = _ctrlPortName.Text.Trim();
            // Parse cannot fail here, because InputError has already accepted this text as a
            // positive integer.
            s.RS232_BaudRate = int.Parse(_ctrlBaudRate.Text);
            s.RS232_DataBits = int.Parse(_ctrlDataBits.Text);
            s.RS232_Parity = (Parity)Enum.Parse(typeof(Parity), _ctrlParity.Text);
            s.RS232_StopBits = (StopBits)Enum.Parse(typeof(StopBits), _ctrlStopBits.Text);
            s.HandshakeMode = (Handshake)Enum.Parse(typeof(Handshake), _ctrlHandshake.Text);
            s.ReadTimeout = (int)_ctrlReadTimeout.Value;
            s.WriteTimeout = (int)_ctrlWriteTimeout.Value;
            s.InterCharacterDelay = (int)_ctrlInterCharacterDelay.Value;

            s.TCP_Addr = Helpers.EnsureIPValid(_ctrlTcpAddress.Text.Trim());
            // InputError has already confirmed this text parses and lies in 1 to 65535.
            s.TCP_Port = int.Parse(_ctrlTcpPort.Text);
            // The address and port are saved in either mode; only the address-list update depends
            // on TCP being selected.
            if (s.IsModbusTcpClient)
                Program.Cfg.AddIPAddressToList(s.TCP_Addr);

            s.PollingInterval = (int)_ctrlPollingInterval.Value;
            s.InterpacketDelay_Serial = (int)_ctrlInterpacketDelaySerial.Value;
            s.InterpacketDelay_Tcp = (int)_ctrlInterpacketDelayTcp.Value;
            s.ModbusWriteCommand = int.Parse(_ctrlWriteCommand.Text);
            Program.Cfg.RegisterAddressBase = _ctrlAddressBase.SelectedIndex;
            Program.Cfg.RegisterAddress6Digits = _ctrlAddress6Digits.Checked;

            // This is reached only after every field has been stored, and setting it closes the
            // dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
