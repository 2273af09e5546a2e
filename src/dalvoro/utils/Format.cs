using System;

namespace net.dalvoro.utils
{
    public class Format
    {
        public static bool IsEmpty(string value)
        {
            return value == null || value.Trim().Length == 0;
        }
    }
}
