namespace Pro.Entity;

// The case interface of the slide show union (see the other UnionCases files).
partial interface IPresentation
{
    partial class Types
    {
        partial interface ISlideShow
        {
            public interface ISlideShowDuration : ISlideShow, global::Pro.Entity.Properties.IObservableProperty<double>
            {
            }
            partial class SlideShowDuration : ISlideShowDuration
            {
            }
        }
    }
}
