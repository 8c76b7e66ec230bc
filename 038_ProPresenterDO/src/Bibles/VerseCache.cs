/*
 * Caches verse content by VerseKey, loading each missing entry through the owning bible's
 * LoadVerse.
 */
namespace ProPresenter.DO.Bibles {
    using Pro.Common.Cache;

    internal class VerseCache (BibleBase bible) : Cache<VerseKey, Content> {
        private readonly BibleBase _bible = bible;

        protected override Content GenerateValue (VerseKey target)
            => _bible.LoadVerse (target.Book, target.Chapter, target.Verse);
    }
}
