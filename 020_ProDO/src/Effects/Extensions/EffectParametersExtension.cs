/*
 * Duplicates effect parameters: a new unlocked instance with the same effect and enabled flag
 * receives the source's values.
 */
namespace Pro.DO.Effects.Extensions
{
	public static class EffectParametersExtension
	{
		public static EffectParameters MakeCopy(this EffectParameters effectParameters)
		{
			var copy = new EffectParameters(effectParameters.EffectDescription, effectParameters.IsEnabled);
			return copy.CopyFrom(effectParameters);
		}
	}
}
