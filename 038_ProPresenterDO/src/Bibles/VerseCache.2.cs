/*
 * Caches verse content by VerseKey and loads any missing entry from the owning bible.
 */
using Pro.Common.Cache;

namespace ProPresenter.DO.Bibles
{
    class VerseCache : Cache<VerseKey, Content>
    {
        private readonly BibleBase _bible;

        public VerseCache(BibleBase bible)
        {
            _bible = bible;
        }

        /// <summary>
        /// Called for a key not yet cached; it asks the bible to load the verse for that key's
        /// book, chapter and verse.
        /// </summary>
        protected override Content GenerateValue(VerseKey target) => _bible.LoadVerse(target.Book, target.Chapter, target.Verse);
    }
}
