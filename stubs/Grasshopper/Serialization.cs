// Stand-in for Grasshopper's GH_IO serialization (Grasshopper is not served): a chunk is a flat
// dictionary of named values that can be written and read back.
using System;
using System.Collections.Generic;

namespace GH_IO.Serialization
{
    public interface GH_IWriter
    {
        void SetString(string itemName, string itemValue);
        void SetInt32(string itemName, int itemValue);
        void SetGuid(string itemName, Guid itemValue);
    }

    public interface GH_IReader
    {
        bool ItemExists(string itemName);
        string GetString(string itemName);
        int GetInt32(string itemName);
        Guid GetGuid(string itemName);
    }

    public interface GH_ISerializable
    {
        bool Write(GH_IWriter writer);
        bool Read(GH_IReader reader);
    }

    /// <summary>A chunk holding the values written into it.</summary>
    public class GH_LooseChunk : GH_IWriter, GH_IReader
    {
        readonly Dictionary<string, object> m_items = new Dictionary<string, object>();

        public void SetString(string itemName, string itemValue) { m_items[itemName] = itemValue; }
        public void SetInt32(string itemName, int itemValue) { m_items[itemName] = itemValue; }
        public void SetGuid(string itemName, Guid itemValue) { m_items[itemName] = itemValue; }

        public bool ItemExists(string itemName) { return m_items.ContainsKey(itemName); }
        public string GetString(string itemName) { return (string)Get(itemName); }
        public int GetInt32(string itemName) { return (int)Get(itemName); }
        public Guid GetGuid(string itemName) { return (Guid)Get(itemName); }

        object Get(string itemName)
        {
            object value;
            if (!m_items.TryGetValue(itemName, out value))
                throw new KeyNotFoundException("Item '" + itemName + "' does not exist in the chunk");
            return value;
        }
    }
}
