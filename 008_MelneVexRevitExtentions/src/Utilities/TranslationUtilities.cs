using Ac.Mui;

namespace MelneVex.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The text from this library's table for the current language, else the default.
        /// </summary>
        public static string GetText(string key, string defaultValue)
        {
            return Localization.GetString(typeof(TranslationUtilities).Assembly, key, defaultValue);
        }
    }
}
