/*
 * Declares six member-less data-link interfaces, each nothing more than an IEntity, that serve
 * only as type tags.
 */
namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        // Data-link kinds whose settings message has no fields: the kind alone
                        // tells what the element shows.
                        public interface ICaptureStatusColor : IEntity { }
                        /// <summary>
                        /// The matching state classes for capture status color, chord chart and
                        /// chord-pro chart hold only the shared plumbing fields and no property
                        /// objects, which fits these empty interfaces.
                        /// </summary>
                        public interface IChordChart : IEntity { }
                        public interface IChordProChart : IEntity { }
                        public interface IPresentationNotes : IEntity { }
                        public interface ITimecodeStatus : IEntity { }
                        public interface ITimecodeText : IEntity { }
                    }
                }
            }
        }
    }
}
