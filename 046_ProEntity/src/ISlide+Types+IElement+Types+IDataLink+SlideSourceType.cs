/*
 * Defines the two slide choices ISlideImage uses for SourceSlide.
 */
namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        /// <summary>
                        /// Same members as SlideLabelSource, but a separate type, so values need a
                        /// cast to cross between them.
                        /// </summary>
                        public enum SlideSourceType {
                            CurrentSlide,
                            NextSlide
                        }
                    }
                }
            }
        }
    }
}
