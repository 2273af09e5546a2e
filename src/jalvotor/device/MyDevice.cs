/*
 * Serializable description of this device: its Id, its name and a dictionary of Keys objects
 * looked up by string.
 */
using System;
using System.Collections.Generic;

namespace net.jalvotor.device
{
    [Serializable]
    public class MyDevice
    {
        private string name;
        private string id;
        /// <summary>
        /// Stays null until a dictionary is assigned through the Keys property.
        /// </summary>
        private Dictionary<string, Keys> keys;

        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public Dictionary<string, Keys> Keys
        {
            get
            {
                return this.keys;
            }
            set
            {
                this.keys = value;
            }
        }
    }
}
