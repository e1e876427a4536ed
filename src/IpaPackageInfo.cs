using Ionic;
using Ionic.Zip;
using PListNet.Nodes;
using System;

namespace App.Core
{
    using Ionic.Zip;
    using PListNet.Nodes;
    using System;
    
    internal sealed partial class IpaPackageInfo
    {
        
        private string ipaName;
        
        private string bundleId;
        
        private string version;
        
        private string org;
        
        /// <summary>
        /// Zip entry names use forward slashes whatever the host separator.
        /// </summary>
        private const char PathSeparator = '/';
        
        private const string InfoPlistName = "Info.plist";

        private Ionic.Zip.ZipFile zipFile;

        /// <summary>
        /// Reads the package at construction. The parameterless constructor leaves every field null
        /// for callers that fill in the properties themselves.
        /// </summary>
        internal IpaPackageInfo(string ipaFilePath)
        {
            this.xz(ipaFilePath);
        }

        internal IpaPackageInfo()
        {
        }

        internal string IPAName
        {
            get
            {
                return this.ipaName;
            }
            set
            {
                this.ipaName = value;
            }
        }

        internal string BundleId
        {
            get
            {
                return this.bundleId;
            }
            set
            {
                this.bundleId = value;
            }
        }

        internal string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
            }
        }

        internal string Org
        {
            get
            {
                return this.org;
            }
            set
            {
                this.org = value;
            }
        }
    }
}
