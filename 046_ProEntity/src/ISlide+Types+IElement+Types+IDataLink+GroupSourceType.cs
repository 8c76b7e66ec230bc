/*
 * Defines the group source choices that IGroupColor and IGroupName read through their GroupSource
 * property.
 */
namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        /// <summary>
                        /// No explicit values are given, so CurrentSlide is 0 and the enum default.
                        /// </summary>
                        public enum GroupSourceType {
                            CurrentSlide,
                            NextSlide,
                            NextGroup
                        }
                    }
                }
            }
        }
    }
}
