/*
 * Defines the two slide label sources read by ISlideLabelText and ISlideLabelColor.
 */
namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        /// <summary>
                        /// CurrentSlide is first, so it is 0 and the enum default.
                        /// </summary>
                        public enum SlideLabelSource {
                            CurrentSlide,
                            NextSlide
                        }
                    }
                }
            }
        }
    }
}
