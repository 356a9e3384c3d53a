// Stand-in for the SDC licence library, which cannot be had here. It holds only the members
// that FormLicense calls. It always refuses: no licence is ever validated and no key is made.
// GetUniqueID computes the machine id that the licence dialog shows.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace SDC
{
    /// <summary>
    /// A licence file as read from disk.
    /// </summary>
    public class LicenseKey
    {
        private LicenseKey()
        {
        }

        /// <summary>
        /// Reads the file; an empty file holds no key and gives null.
        /// </summary>
        public static LicenseKey Load(string path)
        {
            return File.ReadAllBytes(path).Length == 0 ? null : new LicenseKey();
        }
    }

    public static class LicenseAuthorization
    {
        /// <summary>
        /// Always refuses with a SecurityException; the function string stays empty.
        /// </summary>
        public static bool ValidateLicense(LicenseKey key, string publicKey, int version, out string funs)
        {
            funs = string.Empty;
            throw new SecurityException("License invalid");
        }

        /// <summary>
        /// 32 hex characters: the MD5 of this machine's name and the addresses of its network
        /// interfaces.
        /// </summary>
        public static string GetUniqueID()
        {
            string macs = string.Join(",", NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString()).OrderBy(s => s));
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + macs));
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }
    }
}
