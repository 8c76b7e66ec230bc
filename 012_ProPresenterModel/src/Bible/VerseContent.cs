/*
 * Pairs a VerseKey with its Content; both are set once in the constructor, without null checks,
 * and are exposed read-only.
 */
namespace ProPresenter.Model.Bible
{
	public class VerseContent
    {
        private VerseKey _key;
        private Content _content;

        public VerseKey Key
        {
            get
            {
                return _key;
            }
        }
        public Content Content
        {
            get
            {
                return _content;
            }
        }

        public VerseContent(VerseKey key, Content content)
        {
            _key = key;
            _content = content;
        }

    }
}
