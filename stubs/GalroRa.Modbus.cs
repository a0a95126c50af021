// Stand-in for the GalroRa.Modbus library, which no package registry serves. It holds only the members
// MB Client calls: the Modbus RTU (serial) and Modbus TCP masters, the byte orders of 32- and 64-bit
// values, and the register-number checks. See README.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace GalroRa.Modbus
{
    /// <summary>How a value is typed in or shown: the order matters, the names fill combo boxes.</summary>
    public enum RadixOption
    {
        Decimal,
        Hex,
        Binary
    }

    /// <summary>Byte orders of a 32-bit value in two registers, in the order of ProjectSettings.FloatByteOrders.</summary>
    public enum FloatValueFormat
    {
        AB_CD,
        BA_DC,
        CD_AB,
        DC_BA
    }

    /// <summary>Byte orders of a 64-bit value in four registers, in the order of ProjectSettings.DoubleByteOrders.</summary>
    public enum DoubleValueFormat
    {
        AB_CD_EF_GH,
        BA_DC_FE_HG,
        CD_AB_GH_EF,
        DC_BA_HG_FE,
        GH_EF_CD_AB,
        HG_FE_DC_BA,
        EF_GH_AB_CD,
        FE_HG_BA_DC
    }

    public class ModbusExceptionException : Exception
    {
        public byte Code { get; }

        public ModbusExceptionException(byte code)
            : base(string.Format("Modbus exception {0}", code))
        {
            Code = code;
        }
    }

    public static class ModbusRegisters
    {
        public static bool IsValidRegister(int address, bool sixDigits)
        {
            if (sixDigits)
                return (address >= 300000 && address <= 365536) || (address >= 400000 && address <= 465536);
            return (address >= 30000 && address <= 39999) || (address >= 40000 && address <= 49999);
        }

        /// <summary>Protocol offset and read function (4 input, 3 holding) of a register number.</summary>
        internal static int ToOffset(int address, bool sixDigits, out byte function)
        {
            if (!IsValidRegister(address, sixDigits))
                throw new ArgumentOutOfRangeException(nameof(address), address, "Not a register number");
            int inputBase = sixDigits ? 300001 : 30001, holdingBase = sixDigits ? 400001 : 40001;
            bool holding = address >= (sixDigits ? 400000 : 40000);
            function = (byte)(holding ? 3 : 4);
            int offset = address - (holding ? holdingBase : inputBase);
            if (offset < 0 || offset > 65535)
                throw new ArgumentOutOfRangeException(nameof(address), address, "Register offset outside 0..65535");
            return offset;
        }
    }

    public static class FloatCast
    {
        // The image is the little-endian array the program builds: image[n-1-i] is the i-th byte on the wire.
        // A format names the value's bytes in wire order, 'A' being the most significant one.
        private static byte[] ToPlain(byte[] image, string format)
        {
            int n = format.Length;
            var plain = new byte[n];
            for (int i = 0; i < n; i++)
                plain[n - 1 - (format[i] - 'A')] = image[n - 1 - i];
            return plain;
        }

        private static byte[] FromPlain(byte[] plain, string format)
        {
            int n = format.Length;
            var image = new byte[n];
            for (int i = 0; i < n; i++)
                image[n - 1 - i] = plain[n - 1 - (format[i] - 'A')];
            return image;
        }

        private static string Letters(Enum format) { return format.ToString().Replace("_", ""); }

        private static void CheckLength(byte[] bytes, int n)
        {
            if (bytes == null || bytes.Length < n)
                throw new ArgumentException(string.Format("{0} bytes expected", n), nameof(bytes));
        }

        public static double Bytea2Double(byte[] bytes, DoubleValueFormat format)
        {
            CheckLength(bytes, 8);
            return BitConverter.ToDouble(ToPlain(bytes, Letters(format)), 0);
        }

        public static byte[] Double2Bytea(double value, DoubleValueFormat format)
        {
            return FromPlain(BitConverter.GetBytes(value), Letters(format));
        }

        public static long DecodeInt(byte[] bytes, FloatValueFormat format, bool isUnsigned)
        {
            CheckLength(bytes, 4);
            byte[] plain = ToPlain(bytes, Letters(format));
            return isUnsigned ? (long)BitConverter.ToUInt32(plain, 0) : BitConverter.ToInt32(plain, 0);
        }

        public static uint EncodeInt(byte[] bytes, FloatValueFormat format)
        {
            CheckLength(bytes, 4);
            return BitConverter.ToUInt32(FromPlain(bytes, Letters(format)), 0);
        }

        public static uint Float2Int(float value, FloatValueFormat format)
        {
            return EncodeInt(BitConverter.GetBytes(value), format);
        }
    }

    public abstract class ModbusClient
    {
        private readonly object _sync = new object();

        public byte UnitId { get; set; } = 1;
        public int ReadTimeout { get; set; } = 1000;
        public int WriteTimeout { get; set; } = 1000;
        /// <summary>True: function 16 (write multiple registers); false: function 6, one register a request.</summary>
        public bool BatchWriteSupport { get; set; } = true;
        public byte[] LastRequest { get; protected set; }
        public byte[] LastReply { get; protected set; }
        public abstract bool Connected { get; }

        /// <summary>Raised after each request and its reply (or its failure); LastRequest and LastReply hold them.</summary>
        public event EventHandler RequestAck;

        public abstract void Connect();
        public abstract void Disconnect();

        /// <summary>Sends a PDU in a frame, returns the reply's PDU; sets LastRequest and LastReply.</summary>
        protected abstract byte[] SendReceive(byte[] pdu);

        protected void OnRequestAck()
        {
            RequestAck?.Invoke(this, EventArgs.Empty);
        }

        private byte[] Transaction(byte[] pdu)
        {
            lock (_sync)
            {
                byte[] reply;
                try
                {
                    reply = SendReceive(pdu);
                }
                catch (TimeoutException ex)
                {
                    OnRequestAck();
                    throw new IOException("No reply within the read timeout", ex);
                }
                catch
                {
                    OnRequestAck();
                    throw;
                }
                OnRequestAck();
                if ((reply[0] & 0x80) != 0)
                {
                    // Once the event has shown it, an exception reply is dropped: it holds no
                    // register count for the caller to check.
                    LastReply = null;
                    throw new ModbusExceptionException(reply.Length > 1 ? reply[1] : (byte)0);
                }
                return reply;
            }
        }

        /// <summary>Checks a reply PDU against its request: function (or its exception) and length.</summary>
        protected static void CheckReplyPdu(byte[] request, byte[] reply)
        {
            if (reply.Length < 2 || (reply[0] & 0x7F) != request[0])
                throw new IOException("Reply with a wrong function code");
            if ((reply[0] & 0x80) != 0)
                return;
            int expected = (request[0] == 3 || request[0] == 4) ? 2 + reply[1] : 5;
            if (reply.Length != expected || ((request[0] == 3 || request[0] == 4) && reply[1] != 2 * request[4]))
                throw new IOException("Reply with a wrong length");
        }

        /// <summary>Reads count registers from a register number (30001.. input, 40001.. holding).</summary>
        public int[] ReadRegisters(int address, int count, bool sixDigits)
        {
            byte function;
            int offset = ModbusRegisters.ToOffset(address, sixDigits, out function);
            if (count < 1 || count > 125 || offset + count > 65536)
                throw new ArgumentOutOfRangeException(nameof(count), count, "Register count outside 1..125 or past 65535");
            byte[] reply = Transaction(new byte[] { function, (byte)(offset >> 8), (byte)offset, (byte)(count >> 8), (byte)count });
            var values = new int[count];
            for (int i = 0; i < count; i++)
                values[i] = (reply[2 + 2 * i] << 8) | reply[3 + 2 * i];
            return values;
        }

        public void WriteBatchRegister(int address, List<int> values, bool sixDigits)
        {
            byte function;
            int offset = ModbusRegisters.ToOffset(address, sixDigits, out function);
            if (function != 3)
                throw new ArgumentException("Only holding registers (4xxxx) can be written", nameof(address));
            int count = values.Count;
            if (count < 1 || count > 123 || offset + count > 65536)
                throw new ArgumentOutOfRangeException(nameof(values), count, "Register count outside 1..123 or past 65535");
            if (BatchWriteSupport)
            {
                var pdu = new byte[6 + 2 * count];
                pdu[0] = 16;
                pdu[1] = (byte)(offset >> 8); pdu[2] = (byte)offset;
                pdu[3] = (byte)(count >> 8); pdu[4] = (byte)count;
                pdu[5] = (byte)(2 * count);
                for (int i = 0; i < count; i++)
                {
                    pdu[6 + 2 * i] = (byte)(values[i] >> 8);
                    pdu[7 + 2 * i] = (byte)values[i];
                }
                Transaction(pdu);
            }
            else
            {
                for (int i = 0; i < count; i++)
                {
                    int at = offset + i;
                    Transaction(new byte[] { 6, (byte)(at >> 8), (byte)at, (byte)(values[i] >> 8), (byte)values[i] });
                }
            }
        }

        public Task WriteBatchRegisterAsync(int address, List<int> values, CancellationToken token, bool sixDigits)
        {
            return Task.Run(() => WriteBatchRegister(address, values, sixDigits), token);
        }

        public Task WriteBatchRegisterAsync(int address, List<float> values, FloatValueFormat format, CancellationToken token, bool sixDigits)
        {
            var registers = new List<int>();
            foreach (float f in values)
            {
                uint u = FloatCast.Float2Int(f, format);
                registers.Add((int)(u >> 16));
                registers.Add((int)(u & 0xFFFF));
            }
            return WriteBatchRegisterAsync(address, registers, token, sixDigits);
        }
    }

    public class ModbusRtuClient : ModbusClient
    {
        private readonly SerialPort _port;

        public int InterCharacterDelay { get; set; }

        public ModbusRtuClient(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, Handshake handshake)
        {
            _port = new SerialPort(portName, baudRate, parity, dataBits, stopBits) { Handshake = handshake };
        }

        public override bool Connected { get { return _port.IsOpen; } }

        public override void Connect()
        {
            _port.ReadTimeout = ReadTimeout;
            _port.WriteTimeout = WriteTimeout;
            _port.Open();
        }

        public override void Disconnect()
        {
            if (_port.IsOpen)
                _port.Close();
        }

        /// <summary>CRC-16/Modbus: reflected polynomial 0xA001, initial value 0xFFFF.</summary>
        private static ushort Crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        protected override byte[] SendReceive(byte[] pdu)
        {
            var frame = new byte[pdu.Length + 3];
            frame[0] = UnitId;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);
            ushort crc = Crc16(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);

            LastRequest = frame;
            LastReply = null;
            _port.DiscardInBuffer();
            if (InterCharacterDelay > 0)
            {
                for (int i = 0; i < frame.Length; i++)
                {
                    if (i > 0)
                        Thread.Sleep(InterCharacterDelay);
                    _port.Write(frame, i, 1);
                }
            }
            else
                _port.Write(frame, 0, frame.Length);

            // Mono never raises DataReceived: read until the length the reply announces has come.
            var reply = new byte[256];
            int have = 0, expected = 2;
            while (have < expected)
            {
                have += _port.Read(reply, have, expected - have); // TimeoutException when nothing comes
                if (have >= 2)
                {
                    if ((reply[1] & 0x80) != 0)
                        expected = 5;
                    else if (reply[1] == 3 || reply[1] == 4)
                        expected = have >= 3 ? 5 + reply[2] : 3;
                    else if (reply[1] == 6 || reply[1] == 16)
                        expected = 8;
                    else
                        throw new IOException("Reply with an unknown function code " + reply[1]);
                }
            }
            Array.Resize(ref reply, have);

            ushort got = (ushort)(reply[have - 2] | (reply[have - 1] << 8));
            if (got != Crc16(reply, have - 2))
                throw new IOException("Reply with a bad CRC");
            if (reply[0] != UnitId)
                throw new IOException("Reply from a wrong unit id " + reply[0]);
            var replyPdu = new byte[have - 3];
            Array.Copy(reply, 1, replyPdu, 0, replyPdu.Length);
            CheckReplyPdu(pdu, replyPdu);
            LastReply = reply;
            return replyPdu;
        }
    }

    public class ModbusTcpClient : ModbusClient
    {
        private readonly string _host;
        private readonly int _port;
        private TcpClient _client;
        private NetworkStream _stream;
        private ushort _transactionId;

        public ModbusTcpClient(string host, int port)
        {
            _host = host;
            _port = port;
        }

        public override bool Connected { get { return _client != null && _client.Connected; } }

        public override void Connect()
        {
            Disconnect();
            var client = new TcpClient();
            try
            {
                // A non-blocking connect waited for on this thread: a busy thread pool cannot delay it.
                IPAddress address = Dns.GetHostAddresses(_host).First(a => a.AddressFamily == AddressFamily.InterNetwork);
                client.Client.Blocking = false;
                try
                {
                    client.Client.Connect(address, _port);
                }
                catch (SocketException ex) when (ex.SocketErrorCode == SocketError.WouldBlock || ex.SocketErrorCode == SocketError.InProgress)
                {
                }
                if (!client.Client.Poll(ReadTimeout * 1000, SelectMode.SelectWrite))
                    throw new SocketException((int)SocketError.TimedOut);
                var error = (SocketError)(int)client.Client.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Error);
                if (error != SocketError.Success)
                    throw new SocketException((int)error);
                client.Client.Blocking = true;
                client.NoDelay = true;
                _stream = client.GetStream();
                _stream.ReadTimeout = ReadTimeout;
                _stream.WriteTimeout = WriteTimeout;
                _client = client;
            }
            catch
            {
                client.Close();
                throw;
            }
        }

        public override void Disconnect()
        {
            _stream = null;
            if (_client != null)
            {
                _client.Close();
                _client = null;
            }
        }

        private void ReadExactly(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = _stream.Read(buffer, offset, count); // IOException on timeout
                if (n == 0)
                    throw new IOException("Connection closed by the device");
                offset += n;
                count -= n;
            }
        }

        protected override byte[] SendReceive(byte[] pdu)
        {
            if (_stream == null)
                throw new IOException("Not connected");
            ushort tid = ++_transactionId;
            var frame = new byte[7 + pdu.Length];
            frame[0] = (byte)(tid >> 8); frame[1] = (byte)tid;
            frame[2] = 0; frame[3] = 0;
            frame[4] = (byte)((pdu.Length + 1) >> 8); frame[5] = (byte)(pdu.Length + 1);
            frame[6] = UnitId;
            Array.Copy(pdu, 0, frame, 7, pdu.Length);

            LastRequest = frame;
            LastReply = null;
            _stream.Write(frame, 0, frame.Length);

            byte[] reply;
            while (true)
            {
                var header = new byte[7];
                ReadExactly(header, 0, 7);
                int length = (header[4] << 8) | header[5];
                if (length < 3 || length > 254)
                    throw new IOException("Reply with a bad MBAP length " + length);
                reply = new byte[6 + length];
                Array.Copy(header, reply, 7);
                ReadExactly(reply, 7, length - 1);
                int behind = (ushort)(tid - ((reply[0] << 8) | reply[1]));
                if (behind == 0)
                    break;
                if (behind > 16) // not a late reply to one of the last requests that timed out
                    throw new IOException("Reply with a wrong transaction id");
            }
            if (reply[2] != 0 || reply[3] != 0)
                throw new IOException("Reply with a wrong protocol id");
            if (reply[6] != UnitId)
                throw new IOException("Reply from a wrong unit id " + reply[6]);
            var replyPdu = new byte[reply.Length - 7];
            Array.Copy(reply, 7, replyPdu, 0, replyPdu.Length);
            CheckReplyPdu(pdu, replyPdu);
            LastReply = reply;
            return replyPdu;
        }
    }
}
