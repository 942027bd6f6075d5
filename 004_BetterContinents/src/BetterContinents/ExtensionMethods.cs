using System;
using System.Linq;
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;
using Object = UnityEngine.Object;
using System.Text;
using UnityEngine.Networking;

namespace BetterContinents 
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Given a PascalCaseString or a CamelCaseString, this method returns "Pascal Case String" or "Camel Case String" respectively. This is called a word spacer.<br/>
        /// Acronyms such as "this string is PVCC" will return "this string is PVCC" as acronyms are intentionally preserved.
        /// </summary>
        /// <returns>A word spaced string with preserved acronyms</returns>
        public static string AddSpacesToWords(this string text, bool preserveAcronyms = true)
        {
            // Null, empty or all-blank input gives an empty string, which also keeps text[0] below
            // in range.
            if (string.IsNullOrWhiteSpace(text))
                return string.Empty;
            var newText = new StringBuilder(text.Length * 2);
            newText.Append(text[0]);
            for (int i = 1; i < text.Length; i++)
            {
                // A space goes before a capital that follows a lowercase letter, or that ends a
                // run of capitals and is followed by a lowercase letter; "HTMLParser" gives "HTML
                // Parser".
                if (char.IsUpper(text[i]))
                    if ((text[i - 1] != ' ' && !char.IsUpper(text[i - 1])) ||
                        (preserveAcronyms && char.IsUpper(text[i - 1]) &&
                         i < text.Length - 1 && !char.IsUpper(text[i + 1])))
                        newText.Append(' ');
                newText.Append(text[i]);
            }
            return newText.ToString();
        }

        /// <summary>
        /// Returns the part before the first stopper, or the whole string if the stopper is absent.
        /// </summary>
        public static string UpTo(this string s, string stopper)
        {
            if (s.IndexOf(stopper) != -1)
                return s.Substring(0, s.IndexOf(stopper));
            return s;
        }
    }
}
