/*
 * Immutable pair of the current and next slide labels, stored as passed; either may be null.
 */
using Pro.DO.Label;

namespace ProPresenter.DO.Slide.Links
{
    public class SlideLabelInfo : ISlideLabelInfo
    {
        #region Properties

        public ILabel Current { get; }

        public ILabel Next { get; }
        #endregion

        #region .ctor

        public SlideLabelInfo(ILabel current, ILabel next)
        {
            Current = current;
            Next = next;
        }
        #endregion
    }
}
