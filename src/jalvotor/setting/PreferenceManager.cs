using net.jalvotor.utils;
using net.dalvoro.utils;

namespace net.jalvotor.setting
{
    /// <summary>
    /// The single Preference, read once from its saved file or made new on first run.
    /// </summary>
    public class PreferenceManager
    {
        private static readonly PreferenceManager instance = new PreferenceManager();
        private readonly string preferenceFilename = "preference_container";
        private readonly object forSynchronize = new object();
        private Preference preference;

        private PreferenceManager() => Init();

        public static PreferenceManager Instance => instance;

        private void Init()
        {
            preference = (Preference)Serialize.Read(Constants.DATA_RELATIVE_PATH, preferenceFilename);
            if (preference == null)
            {
                preference = new Preference();
                Save();
            }
        }

        public Preference Get()
        {
            return preference;
        }

        public void Save()
        {
            lock (forSynchronize)
            {
                Serialize.Save(preference, Constants.DATA_RELATIVE_PATH, preferenceFilename);
            }
        }
    }
}
