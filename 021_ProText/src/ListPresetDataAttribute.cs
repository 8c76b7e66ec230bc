/*
 * Attaches the look of a one-level list preset to an enum field; ListPresetFactory reads it. The
 * numbering constructor leaves IsBullet false and BulletType at its default. The bullet
 * constructor sets IsBullet and leaves NumberingScheme at its default. A null prefix or suffix
 * becomes an empty string.
 */
namespace Pro.Text
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    internal class ListPresetDataAttribute : Attribute
    {
        public NumberingScheme NumberingScheme { get; }
        public BulletType BulletType { get; }
        public bool IsBullet { get; }
        public string Prefix { get; }
        public string Suffix { get; }

        public ListPresetDataAttribute(NumberingScheme numberingScheme, string prefix, string suffix)
        {
            NumberingScheme = numberingScheme;
            Prefix = prefix ?? string.Empty;
            Suffix = suffix ?? string.Empty;
        }

        public ListPresetDataAttribute(BulletType bulletType, string prefix = null, string suffix = null)
        {
            BulletType = bulletType;
            IsBullet = true;
            Prefix = prefix ?? string.Empty;
            Suffix = suffix ?? string.Empty;
        }
    }
}
