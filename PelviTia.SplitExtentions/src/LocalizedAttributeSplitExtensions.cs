/*
 * A description attribute whose text is looked up each time it is read: the constructor stores the
 * key as the base description value, and the Description getter wraps the lookup result in the
 * prefix and postfix.
 */
using Ac.Mui;
using System.ComponentModel;

namespace PelviTia.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private readonly string _defaultValue;
        private readonly string _postfix;
        private readonly string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue,
            string prefix, string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unchanged.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) :
            this(displayNameKey, defaultValue, "", "") { }

        public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
    }
}
