// Stand-in for the PListNet package's loader: XML and binary plists are parsed by plist-cil, and
// the values the program reads are handed back as PListNet nodes.
namespace PListNet
{
    using System.IO;
    using Claunia.PropertyList;
    using PListNet.Nodes;

    public enum PListFormat
    {
        Binary,
        Xml
    }

    public static class PList
    {
        /// <summary>
        /// The root node of the plist in the stream. Values of a type no node stands for (numbers,
        /// UIDs) are left out.
        /// </summary>
        public static PNode Load(Stream stream)
        {
            return ToNode(PropertyListParser.Parse(stream));
        }

        private static PNode ToNode(NSObject value)
        {
            if (value is NSDictionary nsDictionary)
            {
                DictionaryNode dictionary = new DictionaryNode();
                foreach (var entry in nsDictionary)
                {
                    PNode node = ToNode(entry.Value);
                    if (node != null)
                    {
                        dictionary[entry.Key] = node;
                    }
                }
                return dictionary;
            }
            if (value is NSArray nsArray)
            {
                ArrayNode array = new ArrayNode();
                foreach (NSObject item in nsArray)
                {
                    PNode node = ToNode(item);
                    if (node != null)
                    {
                        array.Add(node);
                    }
                }
                return array;
            }
            if (value is NSString text)
            {
                return new StringNode(text.Content);
            }
            if (value is NSDate date)
            {
                return new DateNode(date.Date);
            }
            if (value is NSData data)
            {
                return new DataNode(data.Bytes);
            }
            if (value is NSNumber number && number.isBoolean())
            {
                return new BooleanNode(number.ToBool());
            }
            return null;
        }
    }
}
