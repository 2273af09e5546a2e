using System.Collections.Generic;
using System.Linq;

namespace net.welvirio.utils
{
    /// <summary>
    /// Provides dictionary-like access to notification user input.
    /// </summary>
    public class NotificationUserInput :
        IReadOnlyDictionary<string, string>
    {
        /// <summary>
        /// Underlying data.
        /// </summary>
        private NotificationActivator.NOTIFICATION_USER_INPUT_DATA[] _data;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="data">
        /// Underlying data.
        /// </param>
        internal NotificationUserInput(NotificationActivator.NOTIFICATION_USER_INPUT_DATA[] data)
        {
            // The array is kept as given, so later changes to it by the caller show through every
            // member here.
            _data = data;
        }

        /// <summary>
        /// Gets the value with the specified key.
        /// </summary>
        /// <param name="key">
        /// The key whose value to get.
        /// </param>
        /// <returns>
        /// The value with the specified key.
        /// </returns>
        public string this[string key] => _data.First((i) => i.Key == key).Value;

        /// <summary>
        /// Gets the keys in the user input.
        /// </summary>
        public IEnumerable<string> Keys => _data.Select((i) => i.Key);

        /// <summary>
        /// Gets the values in the user input.
        /// </summary>
        public IEnumerable<string> Values => _data.Select((i) => i.Value);

        /// <summary>
        /// Gets the number of key/value pairs in the user input.
        /// </summary>
        public int Count => _data.Length;

        /// <summary>
        /// Determines whether the user input contains the specified key.
        /// </summary>
        /// <param name="key">
        /// The key to locate in the user input.
        /// </param>
        /// <returns>
        /// true if the user input contains an element with the specified key; otherwise, false.
        /// </returns>
        public bool ContainsKey(string key)
        {
            // Lookups are linear scans with ordinal string equality; input lists are small, so no
            // index is built.
            return _data.Any((i) => i.Key == key);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// An enumerator that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return _data.Select((i) => new KeyValuePair<string, string>(i.Key, i.Value)).GetEnumerator();
        }

        /// <summary>
        /// Gets the value that is associated with the specified key.
        /// </summary>
        /// <param name="key">
        /// The key to locate in the user input.
        /// </param>
        /// <param name="value">
        /// When this method returns, contains the value associated with the specified key, if the key is
        /// found; otherwise, the out value is null.
        /// </param>
        /// <returns>
        /// true if the user input contains an element with the specified key; otherwise, false.
        /// </returns>
        public bool TryGetValue(string key, out string value)
        {
            // Returns the first match, the same as the indexer, so both agree when a key appears
            // twice.
            foreach (NotificationActivator.NOTIFICATION_USER_INPUT_DATA data in _data)
            {
                if (data.Key == key)
                {
                    value = data.Value;
                    return true;
                }
            }

            // The out value must be set on every path; null marks a missing key.
            value = null;
            return false;
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// An enumerator that can be used to iterate through the collection.
        /// </returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
