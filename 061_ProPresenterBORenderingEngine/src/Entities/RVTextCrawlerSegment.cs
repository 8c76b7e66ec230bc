/*
 * Value type holding a text with an integer start and length; assignment copies it.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
    public struct RVTextCrawlerSegment
    {
        public string _text;
        public int _start;
        public int _length;
    }
}
