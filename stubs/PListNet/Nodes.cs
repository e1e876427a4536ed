// Stand-in for the PListNet package's nodes: the ones the program reads, with the members it calls.
namespace PListNet.Nodes
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public abstract class PNode
    {
    }

    public class DictionaryNode : PNode
    {
        private readonly Dictionary<string, PNode> items = new Dictionary<string, PNode>();

        public PNode this[string key]
        {
            set { this.items[key] = value; }
        }

        public bool TryGetValue(string key, out PNode value)
        {
            return this.items.TryGetValue(key, out value);
        }
    }

    public class ArrayNode : PNode, IEnumerable<PNode>
    {
        private readonly List<PNode> items = new List<PNode>();

        public void Add(PNode item)
        {
            this.items.Add(item);
        }

        public IEnumerator<PNode> GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public class StringNode : PNode
    {
        public StringNode(string value)
        {
            this.Value = value;
        }

        public string Value { get; private set; }
    }

    public class DateNode : PNode
    {
        public DateNode(DateTime value)
        {
            this.Value = value;
        }

        public DateTime Value { get; private set; }
    }

    public class DataNode : PNode
    {
        public DataNode(byte[] value)
        {
            this.Value = value;
        }

        public byte[] Value { get; private set; }
    }

    public class BooleanNode : PNode
    {
        public BooleanNode(bool value)
        {
            this.Value = value;
        }

        public bool Value { get; private set; }
    }
}
