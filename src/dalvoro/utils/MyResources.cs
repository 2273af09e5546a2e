using System.Collections.Generic;
using System.Globalization;
using net.elmedex.utils;

namespace net.dalvoro.utils
{
    /// <summary>
    /// The program's texts, read from the elmedex tables for the languages of MyLanguage.code. The
    /// language is the current UI culture, which MyLanguage.Set takes from the settings.
    /// </summary>
    public class MyResources
    {
        private static readonly Locale english = new EnglishLocale();

        private static readonly Dictionary<string, Locale> locales = new Dictionary<string, Locale>
        {
            { "en", english },
            { "el", new GreekLocale() },
            { "hi", new HindiLocale() },
            { "it", new ItalianLocale() },
            { "ru", new RussianLocale() }
        };

        /// <summary>
        /// A key or a language without a text falls back to English; null when English has none
        /// either.
        /// </summary>
        public static string GetString(string key)
        {
            string text;
            Locale locale;
            if (locales.TryGetValue(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, out locale) && locale.Get().TryGetValue(key, out text))
            {
                return text;
            }
            english.Get().TryGetValue(key, out text);
            return text;
        }
    }
}
