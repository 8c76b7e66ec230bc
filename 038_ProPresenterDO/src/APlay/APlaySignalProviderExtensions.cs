using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.APlay;

/// <summary>Convenience extensions that make it easy to check whether A-Play triggering is allowed.</summary>
public static partial class APlaySignalProviderExtensions
{
    /// <summary>
    /// True when A-Play may trigger this cue: none of the cue's enabled media actions is held back
    /// for the provider.
    /// </summary>
    /// <param name="provider">The provider reporting A-Play availability.</param>
    /// <param name="cue">The media cue to check.</param>
    public static bool AllowsTrigger(this IAPlaySignalProvider? provider, MediaCue cue)
        => !cue.Actions.OfType<MediaAction>().Where(a => a.IsEnabled).Any(a => IsBlocked(provider, a));

    /// <summary>
    /// True when the provider's signals hold a block for the action's stream; no provider blocks nothing.
    /// </summary>
    public static bool IsBlocked(this IAPlaySignalProvider? provider, MediaAction action)
        => provider?.Signals?.BlockFor(action) is not null;
}
