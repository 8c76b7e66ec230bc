/*
 * Carries the arguments for an effect command: the effect parameters it targets, whether it
 * replaces, and an optional new effect description.
 */
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.UI;

namespace ProPresenter.UI.CueInspector;

public class EffectCommandParameters
{
    public EffectParameters TargetEffectParameters { get; }
    public EffectDescription? NewEffect { get; }
    public bool IsReplace { get; }

    /// <summary>
    /// Only the target is required; isReplace defaults to false and newEffect to null.
    /// </summary>
    public EffectCommandParameters(EffectParameters targetEffectParams, bool isReplace = false, EffectDescription? newEffect = null)
    {
        TargetEffectParameters = targetEffectParams;
        IsReplace = isReplace;
        NewEffect = newEffect;
    }
}
