/*
 * Keeps the set of selected message ids in one process-wide instance, using a dictionary whose
 * keys are the ids and whose values are unused placeholders. Every method takes the same lock, and
 * Get returns a new list, so callers can walk it while the selection changes.
 */
using System.Collections.Generic;

namespace net.jalvotor.message
{
    public class MessageSelected
    {
        private static readonly string className = typeof(MessageSelected).Name;

        private readonly object forSynchronize = new object();

        private static readonly MessageSelected instance = new MessageSelected();

        private Dictionary<string, object> selectedMessages = new Dictionary<string, object>();

        private MessageSelected()
        {
        }

        public static MessageSelected Instance
        {
            get { return instance; }
        }

        public void Add(string messageId)
        {
            lock (forSynchronize)
            {
                // Assigning through the indexer makes re-adding an already selected id a no-op
                // instead of throwing, as Dictionary.Add would.
                selectedMessages[messageId] = "";
            }
        }

        public void Remove(string messageId)
        {
            lock (forSynchronize)
            {
                // Removing an id that is not selected does nothing.
                selectedMessages.Remove(messageId);
            }
        }

        public bool Contains(string messageId)
        {
            lock (forSynchronize)
            {
                return selectedMessages.ContainsKey(messageId);
            }
        }

        public void Clear()
        {
            lock (forSynchronize)
            {
                selectedMessages.Clear();
            }
        }

        public IList<string> Get()
        {
            lock (forSynchronize)
            {
                IList<string> resultList = new List<string>();
                foreach (string messageId in selectedMessages.Keys)
                {
                    resultList.Add(messageId);
                }
                return resultList;
            }
        }

        public int Count()
        {
            lock (forSynchronize)
            {
                return selectedMessages.Count;
            }
        }
    }
}
