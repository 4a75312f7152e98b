/*
 * Looks up text by key from the i18n/en resource, loaded on first call and cached; a missing key
 * returns the key itself, and given arguments fill {0}-style slots.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;

namespace SELSAVIO.I18N
{
    public class I18n
    {
        private static Dictionary<string, object> texts;

        public static string T(string key, params object[] args)
        {
            if (texts == null)
            {
                texts = JsonReader.Deserialize<Dictionary<string, object>>(Resources.Load<TextAsset>("i18n/en").text);
            }
            object text;
            if (!texts.TryGetValue(key, out text))
            {
                return key;
            }
            return args != null && args.Length > 0 ? string.Format((string)text, args) : (string)text;
        }
    }
}
