/*
 * Static helpers for a Modbus RTU client: a bitwise CRC-8, conversions between DateTime and
 * 100-nanosecond ticks counted from 1970-01-01 UTC, checks on numeric, IPv4 and domain text, and
 * formatting of register values and byte arrays as hex or binary strings. The methods share no
 * mutable state and can be called in any order.
 */
using System;
using System.Text;

namespace ModbusRTUClient
{
    public static class Helpers
    {
        public static readonly byte WRTU2_CRC8_ONE_WIRE_INITIAL_VALUE = 0;
        public static readonly byte WRTU2_CRC8_FILE_LOGGER_INITIAL_VALUE = 0x5A;

        /// <summary>
        /// Processes each byte least-significant bit first, shifting right and XORing 0x8C whenever
        /// the low bit of crc and data differ. Only the first length bytes are read. Passing a
        /// previous result as crc continues the checksum over further data.
        /// </summary>
        public static byte WRTU2_Crc8(byte[] data, int length, byte crc)
        {
            int i, j;
            for (i = 0; i < length; i++)
            {
                byte databyte = data[i];
                for (j = 8; j > 0; j--)
                {
                    var mix = (byte)((crc ^ databyte) & 0x01);
                    crc >>= 1;

                    if (mix > 0)
                    {
                        crc ^= 0x8C;
                    }
                    // Next bit
                    databyte >>= 1;
                }
            }
            return crc;
        }

        /// <summary>
        /// Converts to UTC first and then measures from the 1970 epoch. The result is in
        /// 100-nanosecond ticks, not seconds.
        /// </summary>
        public static long ToSystemTicksFromEpoche(this DateTime dt)
        {
            dt = TimeZoneInfo.ConvertTimeToUtc(dt);
            var epoche = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            var ts = dt.Subtract(epoche);
            return ts.Ticks;
        }

        /// <summary>
        /// Inverse of ToSystemTicksFromEpoche: the ticks are added to the epoch, read as UTC, and
        /// the result is returned in local time.
        /// </summary>
        public static DateTime ToTimeFromEpoche(this long ticks)
        {
            var epoche = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            var timeStamp = new System.TimeSpan(ticks);
            var dt = epoche + timeStamp;
            return TimeZoneInfo.ConvertTimeFromUtc(dt, TimeZoneInfo.Local);
        }

        static string IPComp = "0123456789.";

        /// <summary>
        /// Empty text is rejected before parsing. The range is inclusive, so with low 1 and high
        /// 247, both "1" and "247" pass.
        /// </summary>
        public static bool IsValidNumber(string text, int low, int high)
        {
            if (text == "") return false;
            var b = int.Parse(text);

            if (b < low || b > high) return false;

            return true;
        }

        /// <summary>
        /// 判断IP正确性
        /// </summary>
        /// <param name="IP">字符串形式的IP值</param>
        /// <returns></returns>
        public static bool IsValidIP(string IP)
        {
            // Each character must be a digit or a dot, so signs, spaces and letters are rejected
            // here.
            for (var i = 0; i < IP.Length; i++) //只包含'.'和数字；
            {
                if (IPComp.IndexOf(IP[i]) == -1)
                    return false;
            }

            IP = IP + "."; //为了便于操作；

            for (var i = 1; i <= 4; i++)
            {
                var pos = IP.IndexOf('.');
                if (pos == -1) return false; //数字不够4个；

                var dig = IP.Substring(0, pos); //数字段以'.'不符；
                IP = IP.Substring(pos + 1);
                // Fields that are empty or longer than three digits fail. Leading zeros are
                // allowed, so "001" counts as 1.
                if (dig.Length > 0 && dig.Length <= 3)
                {
                    var digint = 0;
                    for (var j = 0; j < dig.Length; j++)
                    {
                        digint = digint * 10 + dig[j] - '0';
                    }
                    if (digint > 255) //大于255返回false；
                        return false;
                }
                else return false;
            }
            // Leftover text containing a dot means there were more than four fields. For example,
            // "1.2.3.4.5" leaves "5." here.
            if (IP.IndexOf('.') != -1)
                return false;

            return true;
        }

        /// <summary>
        /// Gross check of domain name validity
        /// </summary>
        /// <param name="domain">Domain</param>
        /// <returns>Domain name is valid</returns>
        public static bool IsValidDomain(string domain)
        {
            // The first character must be an ASCII letter or digit. Each later one must be a
            // letter, a digit, '-' (45) or '.' (46).
            if (domain.Length > 26) return false;

            if (domain.EndsWith(".")) return false;

            var ch = Encoding.Default.GetBytes(domain);

            if ((ch[0] >= 48 && ch[0] <= 57) || (ch[0] >= 65 && ch[0] <= 90) || (ch[0] >= 97 && ch[0] <= 122))
            {
                for (var i = 0; i < domain.Length; i++)
                {
                    if (ch[i] < 48 || ch[i] > 57)
                        if (ch[i] < 65 || ch[i] > 90)
                            if (ch[i] < 97 || ch[i] > 122)
                                if (ch[i] < 45 || ch[i] > 46)
                                    return false;
                }
                return true;
            }

            return false;
        }

        public static string FormatBinary(string binStr, RegDataType type)
        {
            // Int16 and UInt16 pad to 16 bits and Double to 64. Every other type pads to 32. For
            // example, "101" with Int16 becomes thirteen zeros followed by "101". Longer strings
            // are returned as they are.
            var size = type == RegDataType.UInt16 || type == RegDataType.Int16 ? 16 : (type == RegDataType.Double ? 64 : 32);

            var diff = size - binStr.Length;
            if (diff > 0)
            {
                var sb = new StringBuilder();
                sb.Append('0', diff);
                sb.Append(binStr);
                return sb.ToString();
            }
            return binStr;
        }

        /// <summary>
        /// Hex and Binary text gives a signed type's negative values in two's complement, so FFFF is
        /// -1 for Int16 and 80000000 is -2147483648 for Int32. Other values come back unchanged.
        /// </summary>
        public static long FromTwosComplement(long value, RegDataType type)
        {
            // Casting reinterprets the low bits. Values outside these ranges, including ones that
            // are already negative, fall through unchanged.
            if (type == RegDataType.Int16 && value >= 0x8000 && value <= 0xFFFF)
                return (short)value;
            if (type == RegDataType.Int32 && value >= 0x80000000L && value <= 0xFFFFFFFFL)
                return (int)value;
            return value;
        }

        public static int GetBytesCount(RegDataType dType)
        {
            switch (dType)
            {
                case RegDataType.Int16:
                case RegDataType.UInt16:
                    return 2;
                case RegDataType.Int32:
                case RegDataType.UInt32:
                case RegDataType.Float:
                    return 4;
                case RegDataType.Double:
                    return 8;
                // Any other type is treated as one 16-bit register.
                default:
                    return 2;

            }
        }

        /// <summary>
        /// Bytes are joined with single spaces, so {0x01, 0xAB} gives "01 AB". Null or empty input
        /// gives an empty string.
        /// </summary>
        public static string BytesToHexString(this byte[] bytes)
        {
            string st = string.Empty;
            if (bytes != null && bytes.Length > 0)
            {
                foreach(byte b in bytes)
                {
                    st += $" {b:X2}";
                }
            }
            return st.Trim();
        }

        /// <summary>
        /// Each byte becomes exactly eight digits with no separator. For example, {5} gives
        /// "00000101".
        /// </summary>
        public static string BytesToBinaryString(this byte[] bytes)
        {
            string st = string.Empty;
            if (bytes != null && bytes.Length > 0)
            {
                foreach (byte b in bytes)
                {
                    string t = Convert.ToString(b, 2).PadLeft(8, '0');
                    st += t;
                }
            }
            return st;
        }

        public static string EnsureIPValid(string ipStr)
        {
            var arr = ipStr.Split('.');
            for (var i = 0; i < arr.Length; i++)
            {
                var s = arr[i].TrimStart('0');
                if (string.IsNullOrEmpty(s)) s = "0";
                arr[i] = s;
            }
            return string.Join(".", arr);
        }
    }
}
