/*
 * Exposes the active document's arranged slides and the active slide to the telestrator view, and
 * triggers slides through a triggering service created with the Studio source. When the core
 * manager's ActivePlaylistItem or ActiveSlide changes, the linked Slides and ActiveSlide
 * properties raise their own notifications.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using ProPresenter.DO.Arrangements;
using ProPresenter.Controller;
using Pro.UI.Components;
using ProPresenter.UI.ViewModels;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Cues;

namespace ProPresenter.ViewModels
{
    public class TelestratorVM : LinkedNotifyPropertyChangedBase, ITelestratorVM
    {
        private readonly ICoreManager _manager;
        private readonly ITriggering _service;

        public TelestratorVM(ICoreManager manager, ITriggeringFactory triggeringFactory)
        {
            _manager = manager;
            _service = triggeringFactory.Create(TriggerSource.Studio);

            LinkProperties(nameof(_manager.ActivePlaylistItem), nameof(Slides));
            LinkProperties(nameof(_manager.ActiveSlide), nameof(ActiveSlide));

            _manager.PropertyChanged += RaiseLinkedValues;
        }

        /// <summary>
        /// Null when the active playlist item is not a DocumentCue or when its document has no
        /// active arrangement.
        /// </summary>
        public IImmutableObservableCollection<ArrangedCue> Slides => ((_manager.ActivePlaylistItem) as DocumentCue)?.DocumentAction.ActiveArrangement?.ArrangedCues;

        public ArrangedCue ActiveSlide => _manager.ActiveSlide;

        public TelestratorPreferences Settings => TelestratorPreferences.Settings;

        public ICommand<ArrangedCue> TriggerSlideCommand => new RelayCommand<ArrangedCue>(s => _service.TriggerSlide(s));

        /// <summary>
        /// Cleared is raised with no arguments, and nothing happens if no handler is attached.
        /// </summary>
        public System.Windows.Input.ICommand ClearCommand => new RelayCommand(() => Cleared?.Invoke());

        public event Action? Cleared;
    }
}
