/*
 * Serializable pair of display text and an attached value, where ToString yields the display text.
 */
using System;

namespace net.dalvoro.view
{
    [Serializable]
    public class MyItem
    {
        private String content, value;

        public String Content
        {
            get { return content; }
            set { this.content = value; }
        }

        public String Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public override string ToString()
        {
            // Returns null if Content was never set.
            return Content;
        }
    }
}
