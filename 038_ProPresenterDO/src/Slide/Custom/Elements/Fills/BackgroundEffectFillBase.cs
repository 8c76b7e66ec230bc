/*
 * Shared base for background-effect fills; serializing puts a new, empty BackgroundEffect message
 * into the Fill so subclasses can set their own payload on it.
 */
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    public abstract class BackgroundEffectFillBase : FillBase
    {
        protected override void OnDeserialize(Fill protoFill)
        {
            base.OnDeserialize(protoFill);
            _ = protoFill.BackgroundEffect;
        }


        protected override void OnSerialize(Fill protoFill)
        {
            base.OnSerialize(protoFill);

            protoFill.BackgroundEffect = new BackgroundEffect();
        }
    }
}
