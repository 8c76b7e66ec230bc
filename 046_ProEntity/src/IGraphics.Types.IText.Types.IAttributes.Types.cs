/*
 * Declares three enums shared by text attribute entities: alignment, capitalization and ligature
 * style, with nothing beyond the member lists.
 */
namespace Pro.Entity;

public partial interface IGraphics : IEntity
{
    public partial class Types
    {
        public partial interface IText : IEntity
        {
            public partial class Types
            {

                #region  --Attributes--
                public partial interface IAttributes : IEntity
                {
                    public partial class Types
                    {
                        /// <summary>
                        /// Members count from 0 in order, so Left is 0 and CanvasLeft is 5.
                        /// ITabStop uses this enum for its alignment.
                        /// </summary>
                        public enum Alignment
                        {
                            Left,
                            Right,
                            Center,
                            Justified,
                            Natural,
                            CanvasLeft,
                        }

                        public enum Capitalization
                        {
                            None,
                            AllCaps,
                            SmallCaps,
                            TitleCase,
                            StartCase,
                        }

                        /// <summary>
                        /// Default is 0 and None is 1, so default(LigatureStyle) is Default, not
                        /// None.
                        /// </summary>
                        public enum LigatureStyle
                        {
                            Default,
                            None,
                        }
                    }
                }

                #endregion
            }
        }
    }
}
