namespace Pro.Entity;

partial interface IGraphics
{
    partial class Types
    {
        partial interface IText
        {
            partial class Types
            {
                partial interface IAttributes
                {
                    partial class Types
                    {
                        partial interface IFill
                        {
                            /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.IFill.TextGradientFill"/>.</summary>
                            partial class TextGradientFill : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill, global::Pro.Entity.IInternalEntity
                            {
                            }
                        }
                    }
                }
            }
        }
    }
}
