/*
 * Exposes one shared string block for the "audio" key.
 */
using Pro.Localization;

namespace Pro.DO.Localization
{
    public static class LocaleStrings
    {
        /// <summary>
        /// Typed dynamic, so member lookups on it bind at runtime.
        /// </summary>
        public static dynamic Audio { get; } = new StringBlock("audio");
    }
}
