using System.IO.Ports;

namespace ModbusRTUClient
{
    /// <summary>
    /// Kept in the project file by name; no code gives it another value yet.
    /// </summary>
    public enum BytesWriteMode
    {
        Default
    }

    /// <summary>
    /// The connection to the Modbus device, kept in the project's Options.
    /// </summary>
    public class ConnectionSettings
    {
        public int RtuNumber = 1;
        public bool IsModbusTcpClient = false;

        public string RS232_PortName = "COM1";
        public int RS232_BaudRate = 9600;
        public Parity RS232_Parity = Parity.None;
        public int RS232_DataBits = 8;
        public StopBits RS232_StopBits = StopBits.One;
        public Handshake HandshakeMode = Handshake.None;

        public string TCP_Addr = "127.0.0.1";
        public int TCP_Port = 502;

        /// <summary>Milliseconds between two polls.</summary>
        public int PollingInterval = 1000;
        /// <summary>Milliseconds between two requests.</summary>
        public int InterpacketDelay_Serial = 50;
        public int InterpacketDelay_Tcp = 0;
        /// <summary>Milliseconds between two bytes of a serial request; 0 sends the request at once.</summary>
        public int InterCharacterDelay = 0;
        public BytesWriteMode BytesWriteMode = BytesWriteMode.Default;

        public int ReadTimeout = 1000;
        public int WriteTimeout = 1000;

        public bool SingleReadMode = false;

        /// <summary>Seconds between two periodic writes, 1 to 100.</summary>
        public int WritingInterval = 5;
        /// <summary>6 (write single register) or 16 (write multiple registers).</summary>
        public int ModbusWriteCommand = 16;
    }
}
