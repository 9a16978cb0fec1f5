using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace FSSE.StringReplacer
{
    /// <summary>
    /// Replaces every occurrence of a text, case-sensitive, in strings and in the string fields of
    /// JSON objects. An empty text to find changes nothing.
    /// </summary>
    public class StringReplacer
    {
        private readonly string _find;
        private readonly string _replacement;

        public StringReplacer(string find, string replacement)
        {
            _find = find;
            _replacement = replacement ?? string.Empty;
        }

        public string Replace(string text)
        {
            if (string.IsNullOrEmpty(_find) || text == null)
            {
                return text;
            }

            return text.Replace(_find, _replacement);
        }

        /// <summary>
        /// Replaces in the given fields of each object, in place. Returns how many objects changed.
        /// </summary>
        public int ReplaceIn(IEnumerable<JToken> objects, params string[] keys)
        {
            int changed = 0;

            foreach (JToken obj in objects)
            {
                bool any = false;

                foreach (string key in keys)
                {
                    string old = (string)obj[key];
                    string now = Replace(old);

                    if (now != old)
                    {
                        obj[key] = now;
                        any = true;
                    }
                }

                if (any)
                {
                    changed++;
                }
            }

            return changed;
        }
    }
}
