namespace App.Core
{
    using PListNet.Nodes;
    
    internal sealed class PlistAppInfo : PlistDocument
    {
        
        internal PlistAppInfo(byte[] bytes) : 
                base(bytes)
        {
        }

        internal string ExecutableName()
        {
            return PlistValueReader.GetString(base.rootNode, StringResourceLoader.vn(82));
        }

        /// <summary>
        /// Uses the first key if it yields a value and otherwise falls back to the second key. The
        /// first key is read twice.
        /// </summary>
        internal string DisplayName()
        {
            if (PlistValueReader.GetString(base.rootNode, StringResourceLoader.vn(119)) != null)
            {
                return PlistValueReader.GetString(base.rootNode, StringResourceLoader.vn(119));
            }
            return PlistValueReader.GetString(base.rootNode, StringResourceLoader.vn(158));
        }

        /// <summary>
        /// Writes one node under both display-name keys, so DisplayName returns the new value
        /// whichever key it ends up reading. A non-dictionary root is left untouched.
        /// </summary>
        internal void SetDisplayName(string value)
        {
            if (base.rootNode is DictionaryNode)
            {
                StringNode node = new StringNode(value);
                ((DictionaryNode)base.rootNode)[StringResourceLoader.vn(119)] = node;
                ((DictionaryNode)base.rootNode)[StringResourceLoader.vn(158)] = node;
            }
        }

        internal string ShortVersion()
        {
            return PlistValueReader.GetString(base.rootNode, StringResourceLoader.vn(183));
        }

        /// <summary>
        /// Needs a dictionary root. The cast throws InvalidCastException otherwise, where the other
        /// setters skip silently.
        /// </summary>
        internal void SetShortVersion(string value)
        {
            ((DictionaryNode)base.rootNode)[StringResourceLoader.vn(183)] = new StringNode(value);
        }

        internal string Copyright()
        {
            return PlistValueReader.GetString(base.rootNode, StringResourceLoader.vn(214));
        }

        internal void SetCopyright(string value)
        {
            if (base.rootNode is DictionaryNode)
            {
                ((DictionaryNode)base.rootNode)[StringResourceLoader.vn(214)] = new StringNode(value);
            }
        }

        internal string MinimumOsVersion()
        {
            return PlistValueReader.GetString(base.rootNode, StringResourceLoader.vn(251));
        }

        internal void SetMinimumOsVersion(string value)
        {
            if (base.rootNode is DictionaryNode)
            {
                ((DictionaryNode)base.rootNode)[StringResourceLoader.vn(251)] = new StringNode(value);
            }
        }
    }
}
