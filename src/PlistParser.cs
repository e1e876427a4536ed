using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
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
            this.format = PlistValueReader.DetectFormat(bytes);
            MemoryStream memoryStream = new MemoryStream(bytes);
            this.rootNode = PList.Load(memoryStream);
        }
    }

    /// <summary>
    /// Reads a value by key from a dictionary root. Each reader gives null where the root is no
    /// dictionary, the key is absent, or the value is of another type.
    /// </summary>
    internal sealed class PlistValueReader
    {
        private const string BinaryHeader = "bplist";

        internal static PListFormat DetectFormat(byte[] bytes)
        {
            if (bytes.Length >= BinaryHeader.Length && Encoding.ASCII.GetString(bytes, 0, BinaryHeader.Length) == BinaryHeader)
            {
                return PListFormat.Binary;
            }
            return PListFormat.Xml;
        }

        private static PNode Value(PNode rootNode, string key)
        {
            DictionaryNode dictionary = rootNode as DictionaryNode;
            PNode value;
            if (dictionary == null || !dictionary.TryGetValue(key, out value))
            {
                return null;
            }
            return value;
        }

        internal static string GetString(PNode rootNode, string key)
        {
            StringNode node = Value(rootNode, key) as StringNode;
            return node == null ? null : node.Value;
        }

        internal static DateTime? GetDate(PNode rootNode, string key)
        {
            DateNode node = Value(rootNode, key) as DateNode;
            return node == null ? (DateTime?)null : node.Value;
        }

        internal static List<string> GetStringList(PNode rootNode, string key)
        {
            ArrayNode node = Value(rootNode, key) as ArrayNode;
            return node == null ? null : node.OfType<StringNode>().Select(item => item.Value).ToList();
        }

        internal static List<byte[]> GetDataList(PNode rootNode, string key)
        {
            ArrayNode node = Value(rootNode, key) as ArrayNode;
            return node == null ? null : node.OfType<DataNode>().Select(item => item.Value).ToList();
        }

        internal static DictionaryNode GetDictionary(PNode rootNode, string key)
        {
            return Value(rootNode, key) as DictionaryNode;
        }

        internal static bool? GetBool(PNode rootNode, string key)
        {
            BooleanNode node = Value(rootNode, key) as BooleanNode;
            return node == null ? (bool?)null : node.Value;
        }
    }
}
