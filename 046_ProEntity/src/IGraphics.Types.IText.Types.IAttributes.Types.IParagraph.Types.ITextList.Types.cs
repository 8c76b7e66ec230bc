/*
 * Declares the NumberType enum nested under the text-list paragraph entity. It lists the marker
 * kinds a list can use, from symbols such as Disc and Hyphen to counted styles such as Decimal and
 * the Roman forms.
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
                public partial interface IAttributes : IEntity
                {
                    public partial class Types
                    {

                        public partial interface IParagraph : IEntity
                        {
                            public partial class Types
                            {
                                public partial interface ITextList : IEntity
                                {
                                    public partial class Types
                                    {
                                        /// <summary>
                                        /// No member has an explicit value, so each takes its
                                        /// position: Box is 0, Decimal is 7 and UppercaseRoman is
                                        /// 11. Inserting or reordering members shifts the number of
                                        /// every later one, and Box is default(NumberType).
                                        /// </summary>
                                        public enum NumberType
                                        {
                                            Box,
                                            Check,
                                            Circle,
                                            Diamond,
                                            Disc,
                                            Hyphen,
                                            Square,
                                            Decimal,
                                            LowercaseAlpha,
                                            UppercaseAlpha,
                                            LowercaseRoman,
                                            UppercaseRoman,
                                        }
                                    }

                                }

                            }
                        }
                    }
                }
            }
        }
    }
}
