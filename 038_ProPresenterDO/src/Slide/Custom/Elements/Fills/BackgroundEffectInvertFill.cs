/*
 * Models a background-effect fill that inverts what lies behind it and has no settings of its own.
 * Its render equality, copy and serialized form reduce to the enabled and aspect-lock flags from
 * FillBase, plus the fact that it is an invert effect.
 */
using System;
using System.Windows.Media;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    public class BackgroundEffectInvertFill : BackgroundEffectFillBase        
    {
        #region Properties

        #region BOILERPLATE

        public override FillType Type => FillType.BackgroundEffectInvert;
        public override String DisplayName => $"{LocalizedStrings.Get("GRAPHIC_FILL_BACKGROUND_EFFECT_title")} - {LocalizedStrings.Get("GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title")}";

        #endregion        
        
        #endregion

        #region Clone

        public override IFill Clone()
        {
            BackgroundEffectInvertFill fill = new BackgroundEffectInvertFill();

            CopyProperties(fill);

            return fill;
        }

        #endregion

        #region IRenderEquatable

        public override bool RenderEquals(IFill? other)
        {
            // Equal only when the base flags match and the other fill is also an invert fill.
            return base.RenderEquals(other) && other is BackgroundEffectInvertFill;
        }

        #endregion

        #region Serialization

        protected override void OnSerialize(Fill protoFill)
        {
            base.OnSerialize(protoFill);

            // Writes an empty invert marker into the container that base.OnSerialize just created.
            protoFill.BackgroundEffect.BackgroundInvert = new BackgroundEffect.Types.BackgroundEffectInvert();
        }

        #endregion

        public override Color Sample()
        {
            return Colors.Transparent;
        }
    }
}
