namespace Pro.Entity;

public partial interface IGraphics
{
    public partial class Types
    {
        public partial interface IBackgroundEffect
        {
            public partial class Types
            {
                /// <summary>
                /// The invert effect carries no fields of its own (BackgroundEffectInvert, IGraphics.Types.StrokeTextAndBackgroundEffects.cs).
                /// </summary>
                public interface IBackgroundEffectInvert : IEntity, IDisposable
                {
                }
            }
        }

        public partial interface IText
        {
            public partial class Types
            {
                /// <summary>
                /// The cut-out fill carries no fields of its own (CutOutFill, IGraphics.Types.IText.Types.AttributesThroughLineFillMask.cs).
                /// </summary>
                public interface ICutOutFill : IEntity, IDisposable
                {
                }
            }
        }
    }
}
