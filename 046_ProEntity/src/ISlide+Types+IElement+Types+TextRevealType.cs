/*
 * Lists three text reveal choices; None is first, so it is 0 and the enum default.
 */
namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public enum TextRevealType {
                    None,
                    Bullet,
                    Underline
                }
            }
        }
    }
}
