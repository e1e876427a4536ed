namespace App.Core
{
    using System;
    using System.Collections.Generic;
    using PListNet.Nodes;
    
    /// <summary>
    /// Typed accessors over a provisioning profile plist. Each call reads the tree again and caches
    /// nothing.
    /// </summary>
    internal sealed class ProvisionProfile : PlistDocument
    {
        
        internal ProvisionProfile(byte[] bytes) : 
                base(bytes)
        {
        }

        internal string FormatVersion()
        {
            return PlistValueReader.GetString(base.rootNode, StringResourceLoader.vn(469));
        }

        internal List<string> ProvisionedDevices()
        {
            return PlistValueReader.GetStringList(base.rootNode, StringResourceLoader.vn(488));
        }

        /// <summary>
        /// The nullable result means callers must handle a date that is not present.
        /// </summary>
        internal DateTime? CreationDate()
        {
            return PlistValueReader.GetDate(base.rootNode, StringResourceLoader.vn(543));
        }

        internal DictionaryNode Entitlements()
        {
            return PlistValueReader.GetDictionary(base.rootNode, StringResourceLoader.vn(568));
        }

        internal List<byte[]> DeveloperCertificates()
        {
            return PlistValueReader.GetDataList(base.rootNode, StringResourceLoader.vn(593));
        }

        internal DateTime? ExpirationDate()
        {
            return PlistValueReader.GetDate(base.rootNode, StringResourceLoader.vn(636));
        }

        internal string Name()
        {
            return PlistValueReader.GetString(base.rootNode, StringResourceLoader.vn(665));
        }

        internal string Uuid()
        {
            return PlistValueReader.GetString(base.rootNode, StringResourceLoader.vn(674));
        }

        internal List<string> TeamIdentifiers()
        {
            return PlistValueReader.GetStringList(base.rootNode, StringResourceLoader.vn(691));
        }

        /// <summary>
        /// Null-capable, so a missing flag stays distinct from false.
        /// </summary>
        internal Nullable<bool> IsXcodeManaged()
        {
            return PlistValueReader.GetBool(base.rootNode, StringResourceLoader.vn(728));
        }
    }
}
