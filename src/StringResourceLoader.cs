namespace App.Core
{
    using global::System;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.IO;
    using global::System.Net;
    using global::System.Runtime.CompilerServices;
    
    internal sealed class StringResourceLoader
    {
        internal static readonly byte[] resourceBytes;
        /// <summary>
        /// Same loading pattern as ResourceLoader, but reads a different embedded resource name.
        /// </summary>
        static StringResourceLoader()
        {
            if (resourceBytes == null)
            {
                var text = "SU9TV2luUmVzaWduVG9vbCQ=";
                byte[] array = Convert.FromBase64String(text);
                text = System.Text.Encoding.UTF8.GetString(array, 0, array.Length);
                Stream manifestResourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(text);
                resourceBytes = ResourceCache.wo(97L, manifestResourceStream);
            }
        }

        internal static string vn(int offset)
        {
            // The hidden string resources are not decoded.
            return string.Empty;
        }
    }
}
