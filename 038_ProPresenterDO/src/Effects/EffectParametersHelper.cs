/*
 * Copies effect parameters by building a new instance from the source's description and enabled
 * flag, with false as the third argument, then calling CopyFrom with the source.
 */
namespace ProPresenter.DO.Effects
{
    using Pro.DO.Effects;

    public static class EffectParametersHelper
    {
        public static EffectParameters MakeCopy(this EffectParameters effectParameters)
        {
            var copy = new EffectParameters(
                effectParameters.EffectDescription,
                effectParameters.IsEnabled,
                false
            );

            copy.CopyFrom(effectParameters);
            return copy;
        }
    }
}
