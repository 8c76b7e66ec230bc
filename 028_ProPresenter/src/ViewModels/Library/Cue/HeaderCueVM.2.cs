/*
 * Wraps a header cue for the library cue list. The name is read from and written straight to the
 * cue, and play-blocking, play-item and download state are always false, since a header has
 * nothing to play or fetch.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels.Library.Cue;

namespace ProPresenter.ViewModels.Library.Cue;

[Disposable]
public partial class HeaderCueVM : ObservableObject, IHeaderCueVM
{
    [PropertyLink(nameof(Name))]
    private readonly HeaderCue _header;

    public HeaderCueVM(HeaderCue headerCue)
    {
        _header = headerCue;

        // Runs after _header is assigned, so the links declared on that field attach to the cue
        // being wrapped.
        AddPropertyLinks();
    }

    public ProPresenter.DO.Cues.ProPresenterCue Cue => Header;
    public HeaderCue Header => _header;
    public ProPresenter.DO.Actions.HeaderAction HeaderAction => Header.HeaderAction;
    public CueType Type => Cue.Type;
    public bool IsAPlayBlocked => false;
    public bool IsAPlayItem => false;
    public bool IsDownloading => false;
    public string Name
    {
        get => Cue.Name;
        set => Cue.Name = value;
    }
}
