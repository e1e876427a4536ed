namespace App.Core
{
    using Ionic.Zip;
    using PListNet.Nodes;
    using System;
    using System.Collections.Generic;
    using System.IO;
    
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
            this.Read(ipaFilePath);
        }

        internal IpaPackageInfo()
        {
        }

        private const string ProvisionName = "embedded.mobileprovision";

        private const string BundleIdKey = "CFBundleIdentifier";

        /// <summary>
        /// Reads Payload/&lt;name&gt;.app/Info.plist and Payload/&lt;name&gt;.app/embedded.mobileprovision.
        /// </summary>
        private void Read(string ipaFilePath)
        {
            this.zipFile = ZipFile.Read(ipaFilePath);
            foreach (ZipEntry entry in this.zipFile)
            {
                string[] parts = entry.FileName.Split(PathSeparator);
                if (parts.Length != 3)
                {
                    continue;
                }
                if (parts[2] == InfoPlistName)
                {
                    PlistAppInfo appInfo = new PlistAppInfo(ReadEntry(entry));
                    this.IPAName = appInfo.DisplayName();
                    this.Version = appInfo.ShortVersion();
                    this.BundleId = PlistValueReader.GetString(appInfo.rootNode, BundleIdKey);
                }
                else if (parts[2] == ProvisionName)
                {
                    List<string> teams = new Pkcs7Envelope(ReadEntry(entry)).Payload().TeamIdentifiers();
                    if (teams != null && teams.Count > 0)
                    {
                        this.Org = teams[0];
                    }
                }
            }
        }

        private static byte[] ReadEntry(ZipEntry entry)
        {
            MemoryStream stream = new MemoryStream();
            entry.Extract(stream);
            return stream.ToArray();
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
