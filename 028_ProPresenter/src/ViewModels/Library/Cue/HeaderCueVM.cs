/*
 * Wraps a header cue for the library list. Name reads and writes the cue's own name, the play
 * flags are fixed at false, and downloading and unavailable are always false because a header has
 * no document behind it.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels.Library.Cue;

namespace ProPresenter.ViewModels.Library.Cue
{
    [Disposable]
    public partial class HeaderCueVM : ObservableObject, IHeaderCueVM
    {
        [PropertyLink(nameof(Name))]
        private readonly HeaderCue _header;

        public ProPresenterCue Cue => Header;

        public HeaderCue Header => _header;
        public HeaderAction HeaderAction => Header.HeaderAction;
        public CueType Type => Cue.Type;

        public bool IsAPlayBlocked => false;

        public bool IsAPlayItem => false;

        public bool IsEditableHlsStream => false;

        [ObservableProperty]
        private bool _reflowTarget;

        [ObservableProperty]
        private bool _isSelected;

        public bool IsDownloading => false;
        public bool IsUnavailable => false;

        public string Name
        {
            get => Cue.Name;
            set => Cue.Name = value;
        }

        public HeaderCueVM(HeaderCue headerCue)
        {
            _header = headerCue;

            // The link on _header depends on this field, so this call must follow the assignment.
            AddPropertyLinks();
        }
    }
}
