using ProPresenter.DO;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels.APlay;
using Pro.Localization.Services;

namespace ProPresenter.ViewModels.APlay;

/// <summary>
/// Builds an <see cref="IAPlayStreamCoverVM"/> for a cue from its <see cref="MediaAction"/>s. The
/// stream actions are the enabled actions of the cue that carry a stream signal key. A cue with no
/// enabled stream action yields no cover.
/// </summary>
public sealed class APlayStreamCoverVMFactory : IAPlayStreamCoverVMFactory
{
    private readonly IAPlaySignalProvider _signalProvider;
    private readonly ILocalization _localization;

    public APlayStreamCoverVMFactory(IAPlaySignalProvider signalProvider, ILocalization localization)
    {
        _signalProvider = signalProvider;
        _localization = localization;
    }

    public IAPlayStreamCoverVM Create(ProPresenterCue cue)
    {
        var streams = GetMediaActions(cue)
                      .Where(a => a.IsEnabled && a.StreamSignalKey != null);
        // Returns null, not an empty cover, when no enabled action carries a stream signal key.
        // Callers must handle null.
        return !streams.Any() ? null : new APlayStreamCoverVM(streams, _signalProvider, _localization);
    }

    /// <summary>
    /// A MediaCue contributes every media action it holds; other media cues contribute their single
    /// action when it is set; any other cue contributes none.
    /// </summary>
    private static IEnumerable<MediaAction> GetMediaActions(ProPresenterCue cue) => cue switch
    {
        MediaCue mediaCue => mediaCue.Actions.OfType<MediaAction>(),
        IMediaCue { MediaAction: { } mediaAction } => new[] { mediaAction },
        _ => Enumerable.Empty<MediaAction>()
    };
}
