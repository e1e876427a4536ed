using System.IO;
using PListNet;
using PListNet.Nodes;

namespace App.Core
{
    /// <summary>
    /// Base for plist-backed readers. Subclasses look values up by key under rootNode.
    /// </summary>
    internal class PlistDocument
    {

        private PListFormat format;
        internal PNode rootNode;
        
        internal PlistDocument()
        {
        }

        /// <summary>
        /// The format is detected from the raw bytes, then the same bytes are parsed into rootNode.
        /// </summary>
        internal PlistDocument(byte[] bytes)
        {
            this.format = PlistValueReader.tr(bytes);
            MemoryStream memoryStream = new MemoryStream(bytes);
            this.rootNode = ki.bds(memoryStream);
        }
    }

    internal sealed class PlistValueReader
    {
    }
}
