// Stand-in for the MBLicense licence library, which no package registry serves. Its licence check
// always refuses, so MB Client runs in demo mode. The serial number is computed from this machine.
using System;
using System.Security.Cryptography;
using System.Text;

namespace MBLicense
{
    public static class LicenseUtils
    {
        /// <summary>
        /// The stand-in holds no licence keys: every check fails.
        /// </summary>
        public static bool CheckLicenseKey()
        {
            return false;
        }

        /// <summary>
        /// The licence key entered in Registration. The stand-in keeps it and accepts none.
        /// </summary>
        public static string LicenseKey { get; set; }

        /// <summary>
        /// Four groups of four hex digits taken from a hash of the machine and user name.
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                byte[] hash;
                using (SHA1 sha = SHA1.Create())
                    hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));

                string hex = BitConverter.ToString(hash, 0, 8).Replace("-", "");

                return string.Format("{0}-{1}-{2}-{3}", hex.Substring(0, 4), hex.Substring(4, 4), hex.Substring(8, 4), hex.Substring(12, 4));
            }
        }
    }
}
