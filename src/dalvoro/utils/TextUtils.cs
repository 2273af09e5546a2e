using System;

namespace net.dalvoro.utils
{
    public class TextUtils
    {
        /// <summary>
        /// The text between the first startTag and the next endTag after it; a null endTag gives
        /// the rest of the text. Null when the text or the start tag is absent, or the end tag
        /// does not follow.
        /// </summary>
        public static string GetSubstring(string text, string startTag, string endTag)
        {
            if (text == null || startTag == null)
            {
                return null;
            }
            int start = text.IndexOf(startTag, StringComparison.Ordinal);
            if (start < 0)
            {
                return null;
            }
            start += startTag.Length;
            if (endTag == null)
            {
                return text.Substring(start);
            }
            int end = text.IndexOf(endTag, start, StringComparison.Ordinal);
            if (end < 0)
            {
                return null;
            }
            return text.Substring(start, end - start);
        }
    }
}
