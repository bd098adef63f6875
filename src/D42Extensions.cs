/*
 * Dictionary check that is true only when the key exists and its value is a non-blank string.
 */
using System.Collections.Generic;

namespace CyraVex
{
    public static class D42Extensions
    {
        public static bool ContainsValidItem(this Dictionary<string, object> dict, string key)
        {
            return dict.ContainsKey(key) &&
                !string.IsNullOrWhiteSpace(dict[key] as string);
        }
    }
}
