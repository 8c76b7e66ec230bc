/*
 * Cache keyed by VerseKey; each value it needs is produced by asking the bible passed to the
 * constructor to load that verse.
 */
namespace ProPresenter.Model.Bible
{
    internal class VerseCache: Cache<VerseKey,Content>
    {
        private BibleBase _bible;


        public VerseCache(BibleBase bible)
        {
            _bible = bible;
        }

        protected override Content GenerateValue(VerseKey target)
        {
            return _bible.LoadVerse(target.Book, target.Chapter, target.Verse);
        }
    }
}
