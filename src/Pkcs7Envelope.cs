namespace App.Core
{
    using Org.BouncyCastle.Asn1;
    using Org.BouncyCastle.Cms;
    using PListNet.Nodes;
    using System.IO;

    internal sealed partial class Pkcs7Envelope
    {
        
        /// <summary>
        /// Object identifier of the PKCS#7 data content type.
        /// </summary>
        internal const string Pkcs7DataOid = "1.2.840.113549.1.7.1";
        
        private Asn1Object asn1Object;
        
        private ProvisionProfile profile;
        
        /// <summary>
        /// The profile is built eagerly, so all parsing happens when the envelope is constructed.
        /// </summary>
        internal Pkcs7Envelope(byte[] bytes)
        {
            this.asn1Object = Asn1Object.FromByteArray(bytes);
            this.profile = new ProvisionProfile(SignedContent(this.asn1Object));
        }

        internal ProvisionProfile Payload()
        {
            return this.profile;
        }

        /// <summary>
        /// The bytes that the CMS SignedData carries, where its content type is PKCS#7 data;
        /// else null.
        /// </summary>
        internal static byte[] SignedContent(Asn1Object asn1Object)
        {
            CmsSignedData signedData = new CmsSignedData(asn1Object.GetEncoded());
            if (signedData.SignedContentType.Id != Pkcs7DataOid)
            {
                return null;
            }
            MemoryStream content = new MemoryStream();
            signedData.SignedContent.Write(content);
            return content.ToArray();
        }
    }
}
