#pragma warning disable
namespace Pro.EntityModels {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
    public interface IAlignmentGuide : global::Pro.EntityFramework.IEntityObject<global::Pro.EntityModels.IAlignmentGuide>, global::Pro.EntityFramework.IEntityObject, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Access point for the element's UUID within the Document element.
        /// </summary>
        global::Pro.EntityModels.IUUID Uuid { get; set; }

        /// <summary>
        /// The enum value indicating whether the AlignmentGuide mirrors the RVPresentationSlide's top-level Array(`.key`s). If there is ever a need for more per-axis guidelines, a new subtype will need to be created in EntityModels which this enum value will indicate is present.
        /// </summary>
        IAlignmentGuide.Types.GuidelineOrientation Orientation { get; set; }

        /// <summary>
        /// The specific Double(CGFloat) value where the guide's location on the human actionable axes. Relationships between 'higher' or 'lower' this number Must be known by the executor. For example, Core Graphics reverses this (i.e. it's not consistent with human actionable logic.) However, ProPresenter (macOS) ignores this, in-lieu of computing location based on the first set of Elements.
        /// </summary>
        global::System.Double Location { get; set; }

        public interface Types
        {
            /// <summary>
            /// The enum value indicating whether the AlignmentGuide mirrors the RVPresentationSlide's top-level Array(`.key`s). If there is ever a need for more per-axis guidelines, a new subtype will need to be created in EntityModels which this enum value will indicate is present.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum GuidelineOrientation
            {
                Horizontal,
                Vertical
            }
        }
    }
}
