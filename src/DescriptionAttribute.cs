/*
 * Lets description texts be swapped at runtime through one static dictionary, guarded by one lock.
 * A keyed attribute registers its text when it is constructed, UpdateKey overwrites an entry, and
 * Description reads the entry back.
 */
using System;
using System.Collections.Generic;

namespace MOM.External.API
{

    [AttributeUsage(AttributeTargets.All)]
    public class DescriptionAttribute : System.ComponentModel.DescriptionAttribute
    {
        public string Key { get; set; }

        public override string Description
        {
            get
            {
                lock (_lock)
                {
                    // Falls back to the constructor text when Key is null, has no entry, or maps
                    // to null. After UpdateKey("AdviceHead.Name", "X"), every attribute with that
                    // key returns "X".
                    return Key == null || !KeyValuePairs.TryGetValue(Key, out string text) ? base.Description : text ?? base.Description;
                }
            }
        }

        public DescriptionAttribute(string text) : base(text) { }

        public DescriptionAttribute(string text, string key)
            : base(text)
        {
            Key = key;
            lock (_lock)
            {
                // The first text registered for a key wins. A later attribute with the same key
                // keeps its own text only as the fallback. A null key throws here.
                if (!KeyValuePairs.ContainsKey(key))
                {
                    KeyValuePairs.Add(key, text);
                }
            }
        }

        static readonly object _lock = new object();
        public static Dictionary<string, string> KeyValuePairs = new Dictionary<string, string>();

        public static void UpdateKey(string key, string value)
        {
            lock (_lock)
            {
                KeyValuePairs[key] = value;
            }
        }

    }
}
