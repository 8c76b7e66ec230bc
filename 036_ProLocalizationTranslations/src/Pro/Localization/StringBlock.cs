/*
 * Resolves localized strings for one block, trying the requested language and then en-us, through
 * dynamic members or enum values. Both paths end in GetContent, which returns the key itself when
 * no locale gives non-blank text.
 */
using System;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using Pro.Common.Logging;
using Pro.Common.Utility;

namespace Pro.Localization
{
    public class StringBlock : DynamicObject
    {
        private const string FallbackLanguageID = "en-us";
        private LocaleBlock _primaryBlock;
        private LocaleBlock _fallbackBlock;

        public StringBlock(string blockID) : this(blockID, CultureInfo.CurrentUICulture.IetfLanguageTag)
        {

        }

        public StringBlock(string blockID, string languageID)
        {
            _primaryBlock = new LocaleBlock(blockID, languageID);

            // No fallback block when en-us is requested; ignoring case makes en-US match too.
            if (!FallbackLanguageID.Equals(languageID, StringComparison.OrdinalIgnoreCase))
            {
                _fallbackBlock = new LocaleBlock(blockID, FallbackLanguageID);
            }
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = GetContent(binder.Name);
            // Always succeeds, so an unknown member name yields its own name rather than throwing.
            return true;
        }

        public string GetEnumContent<T>(T value, object marker = null)
        {
            // Takes the first tag whose Marker equals marker (two nulls match), otherwise the enum
            // value's name.
            string tag = value.GetAttributes<T, ContentTagAttribute>().FirstOrDefault(ct => Equals(ct.Marker, marker))?.Tag ?? value.ToString();

            return GetContent(tag);
        }

        private string GetContent(string key)
        {
            string content = _primaryBlock.GetString(key);

            if (string.IsNullOrWhiteSpace(content))
            {
                content = _fallbackBlock?.GetString(key);
            }

            // Warns only on null, not blank: an empty fallback value returns the key silently.
            if (content == null)
            {
                Log.Warning($"{key} not found");
            }

            if (string.IsNullOrWhiteSpace(content))
            {
                return key;
            }

            return content;
        }
    }
}
