// Stand-in for the vendor's licence server, which can't be had here. It always refuses: it gives
// no licence code for any machine code or key, and has no way past that.
namespace LicenseServer
{
    public static class LicenseClient
    {
        /// <summary>
        /// Sends the machine code and key to be registered; the licence code, or null on a refusal.
        /// </summary>
        public static string Register(string machineCode, string key)
        {
            return null;
        }
    }
}
