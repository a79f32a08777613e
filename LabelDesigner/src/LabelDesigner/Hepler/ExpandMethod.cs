using System.Collections.Generic;

namespace ExpandMethod
{
    public static class DictionaryExpand
    {
        /// <summary> Sets the value under key, whether or not the key is there already. </summary>
        public static void AddOrReplace<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            dictionary[key] = value;
        }
    }
}
