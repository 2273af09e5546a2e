using System;
using System.Collections.Generic;

namespace net.dalvoro.utils
{
    public class Format
    {
        public static bool IsEmpty(string value)
        {
            return value == null || value.Trim().Length == 0;
        }

        /// <summary>
        /// The items in order, comma separated inside brackets, e.g. "[a, b]".
        /// </summary>
        public static string List2String<T>(IList<T> list)
        {
            return "[" + string.Join(", ", list) + "]";
        }
    }
}
