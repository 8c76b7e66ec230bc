using Pro.DO.Transitions;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Cues;

/// <summary>Creates the cue that carries the action of a piece of media.</summary>
public static class CueActionFactory
{
    public static T Create<T>(MediaBase media, IApp values, ITransitionDescriptionCollection transitionDescriptions) where T : MediaCue
        => (T)new MediaCue(values, media, transitionDescriptions);
}
