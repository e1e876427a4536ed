using System;

namespace App.Core
{
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.IO;
    using global::System.IO.Compression;
    using global::System.Net;
    using global::System.Runtime.CompilerServices;
    using global::System.Security.Cryptography;
    
    internal sealed class ResourceCache
    {
        
        private static readonly object syncRoot;
        
        private static readonly int maxValue;
        
        private static readonly int minValue;
        
        private static readonly MemoryStream inputBuffer;
        
        private static readonly MemoryStream outputBuffer;
        
        private static readonly byte marker;
        /// <summary>
        /// The limits hold int.MaxValue and int.MinValue, and both buffers start empty with
        /// capacity zero.
        /// </summary>
        static ResourceCache()
        {
            maxValue = int.MaxValue;
            minValue = int.MinValue;
            inputBuffer = new MemoryStream(0);
            outputBuffer = new MemoryStream(0);
            syncRoot = new object();
        }

        internal static byte[] wo(long key, Stream stream)
        {
            // The hidden resource streams are not decoded.
            return new byte[0];
        }
    }
    
    /// <summary>
    /// Static fields initialize in textual order. The combined paths read baseDirectory and the
    /// file names only because those fields appear above them, and moving them lower would leave
    /// them null at that point.
    /// </summary>
    internal static class SharedStrings
    {
        
        internal static string tempDirectory;
        
        internal static string outputPath;
        
        internal static string profileName;
        
        internal static string appName;
        
        internal static string errorText;
        
        internal static string baseDirectory = StringResourceLoader.vn(1091);
        
        internal static string archiveRoot = StringResourceLoader.vn(1582);
        
        /// <summary>
        /// Built once and shared. Matching on one Regex instance from several threads is supported.
        /// </summary>
        internal static System.Text.RegularExpressions.Regex invalidCharPattern = new System.Text.RegularExpressions.Regex(StringResourceLoader.vn(1649), (System.Text.RegularExpressions.RegexOptions)ResourceLoader.vc(628));
        
        internal static string profileExtension = StringResourceLoader.vn(1708);

        internal static string certificateExtension = StringResourceLoader.vn(1781);

        internal static string tempFilePrefix = StringResourceLoader.vn(1792);

        internal static string logFileName = StringResourceLoader.vn(1813);

        internal static string keychainName = StringResourceLoader.vn(1832);

        internal static string provisionExtension = StringResourceLoader.vn(1851);

        internal static string signatureFileName = StringResourceLoader.vn(1880);

        internal static string entitlementsFileName = StringResourceLoader.vn(1903);

        internal static string codeResourcesName = StringResourceLoader.vn(1926);

        /// <summary>
        /// Reading this triggers DownloadService's type initialization.
        /// </summary>
        internal static string infoPlistPath = Path.Combine(DownloadService.BaseDirectory(), StringResourceLoader.vn(1951));
        
        /// <summary>
        /// One shared Random. Random is not thread-safe, so concurrent use needs external locking.
        /// </summary>
        internal static Random randomSource = new Random();
        
        internal static string signatureFilePath = Path.Combine(baseDirectory, signatureFileName);
        
        internal static string entitlementsFilePath = Path.Combine(baseDirectory, entitlementsFileName);
        
        internal static string codeResourcesPath = Path.Combine(baseDirectory, entitlementsFileName, StringResourceLoader.vn(1968));
        
        internal static string resourceRulesPath = Path.Combine(baseDirectory, codeResourcesName);

        internal static string fallbackLabel = StringResourceLoader.vn(1973);
        
        internal static string emptyLabel = StringResourceLoader.vn(1992);
    }
}
