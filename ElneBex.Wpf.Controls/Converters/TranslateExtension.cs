/*
 * A markup extension that looks up a localized string by key at XAML load time, appends a suffix,
 * and optionally upper-cases the result.
 */
using Ac.Mui;
using System;
using System.Windows.Markup;

namespace ElneBex.Wpf.Controls.Converters
{
    public class TranslateExtension : MarkupExtension
    {
        string _key;
        string _defaultValue;

        [ConstructorArgument("defaultValue")]
        public string DefaultValue { get { return _defaultValue; } set { _defaultValue = value; } }

        string _postfix = "";
        public TranslateExtension() { }
        public TranslateExtension(string key, string defaultValue)
        {
            _key = key;
            _defaultValue = defaultValue;
        }

        [ConstructorArgument("key")]
        public string Key { get { return _key; } set { _key = value; } }

        [ConstructorArgument("postfix")]
        public string Postfix { get { return _postfix; } set { _postfix = value; } }

        public bool ToUpper { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // When a default value is present, the two-argument GetString overload is used;
            // otherwise only the key is passed. The suffix defaults to an empty string and is
            // appended after the lookup, so even a null lookup result concatenates to a non-null
            // string.
            var res = _defaultValue != null ? Localization.GetString(_key, _defaultValue) + _postfix : Localization.GetString(_key) + _postfix;
            if (ToUpper)
            {
                // The current culture is used, and because this runs after the suffix is appended,
                // the suffix is upper-cased too.
                res = res.ToUpper();
            }
            return res;
        }

    }
}
