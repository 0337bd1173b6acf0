/*
 * Description attribute that builds its text on each read from a string looked up by key, wrapped
 * in an optional prefix and postfix.
 */
using Ac.Mui;
using System.ComponentModel;

namespace MelneVex.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix,
            string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unchanged.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
            : this(displayNameKey, defaultValue, "", "")
        {
        }

        public override string Description
        {
            // DescriptionValue holds the key passed to the base constructor; the lookup runs on
            // every read, with no caching.
            get => _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
        }
    }
}
