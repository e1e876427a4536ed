namespace App.Core
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    internal sealed partial class DownloadService
    {
        /// <summary>
        /// Computed once when the type initializes. Later changes to what BaseDirectory() returns
        /// are not picked up.
        /// </summary>
        private static string storagePath = Path.Combine(BaseDirectory(), StringResourceLoader.vn(1381));

        internal static string BaseDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// The machine code: the MD5 of the machine's name and processor count, as upper-case hex.
        /// </summary>
        internal static string vx()
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + Environment.ProcessorCount));
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }
    }
}
