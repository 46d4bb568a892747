/*
 * Supplies a description attribute whose text is looked up by key each time it is read and wrapped
 * in a fixed prefix and postfix.
 */
using System.ComponentModel;

using Ac.Mui;

namespace RenteVo.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;

        private string _postfix;

        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey,
                                                 string defaultValue,
                                                 string prefix,
                                                 string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unchanged when concatenated.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) :
            this(displayNameKey, defaultValue, "", "") { }

        public override string Description
        {
            get
            {
                // DescriptionValue holds the key passed to the base constructor, and the lookup
                // runs on every read, so nothing is cached here.
                return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }
    }
}
