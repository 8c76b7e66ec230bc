namespace Pro.Entity;

// The case interfaces of the shape fill and element mask unions, as IGraphics.Types.IText.UnionCases.cs
// has them for the text unions: each case class implements its own case interface beside the union
// interface its state file names, and exposes its value the way its class does.
partial interface IGraphics
{
    partial class Types
    {
        partial interface IFill
        {
            partial class Types
            {
                partial interface IFillType
                {
                    public interface IColor : IFillType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.Color>
                    {
                    }
                    public interface IGradient : IFillType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IGradient>
                    {
                    }
                    public interface IMedia : IFillType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IMedia>
                    {
                    }
                    public interface IBackgroundEffect : IFillType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IBackgroundEffect>
                    {
                    }
                    partial class Color : IColor
                    {
                    }
                    partial class Gradient : IGradient
                    {
                    }
                    partial class Media : IMedia
                    {
                    }
                    partial class BackgroundEffect : IBackgroundEffect
                    {
                    }
                }
            }
        }

        partial interface IElement
        {
            partial class Types
            {
                partial interface IMask
                {
                    public interface ITextLineMask : IMask, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.ILineFillMask>
                    {
                    }
                    partial class TextLineMask : ITextLineMask
                    {
                    }
                }
            }
        }
    }
}
