using System;
using System.IO;
using System.IO.Compression;

namespace App.Core
{
    internal sealed class ResourceLoader
    {
        internal static readonly byte[] resourceBytes;
        internal readonly int padding;
        /// <summary>
        /// The static constructor runs once, before any use of resourceBytes.
        /// GetManifestResourceStream returns null when no resource has the decoded name.
        /// </summary>
        static ResourceLoader()
        {
            if (resourceBytes == null)
            {
                var text = "SU9TV2luUmVzaWduVG9vbCU=";
                byte[] array = Convert.FromBase64String(text);
                text = System.Text.Encoding.UTF8.GetString(array, 0, array.Length);
                Stream manifestResourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(text);
                resourceBytes = ResourceCache.wo(97L, manifestResourceStream);
            }
        }

        internal static int vc(int offset)
        {
            // The hidden numeric resources are not decoded.
            return 0;
        }
    }
}
