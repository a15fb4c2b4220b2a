/*
 * Converts HTML to text with regexes: breaking tags become newlines, script and style blocks are
 * removed, and other tags are stripped.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace PeltaRo.Support
{
    /// <summary>
    /// The plain text of an activity's HTML subject or notes.
    /// </summary>
    public class HtmlToText
    {
        public string Convert(string html)
        {
            if (string.IsNullOrEmpty(html)) return string.Empty;
            var text = Regex.Replace(html, @"<\s*(br|/p|/div|/li|/tr)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<(script|style)\b.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, "<[^>]*>", "");
            // Decoding comes last so that an encoded "&lt;b&gt;" stays as text instead of being
            // stripped as a tag.
            return WebUtility.HtmlDecode(text).Trim();
        }
    }
}
