using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Cms;
using PListNet.Nodes;

namespace App.Core
{
    using Org.BouncyCastle.Asn1;
    using Org.BouncyCastle.Cms;
    using PListNet.Nodes;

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
            this.asn1Object = dy.arc(bytes);
            byte[] byteContent = uo(this.asn1Object);
            this.profile = new ProvisionProfile(byteContent);
        }

        internal ProvisionProfile Payload()
        {
            return this.profile;
        }
    }
}
