/*
 * Runs the audience-look editor by keeping one active look on show, taken either from the live
 * look or from a saved look in the collection. The two selection properties clear each other, and
 * SelectLook keeps the SelectedLooks list in step with SelectedLook. Commands add, remove, cut,
 * copy, paste, duplicate, save and trigger looks through AudienceLooks and the selection. The
 * editor window is built lazily on first use and bound to this instance, and hiding it turns
 * identify off. Linked properties re-raise change notices from the output controller and the live
 * look so EnableIdentify and LiveLooks refresh in bound views.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Common.Nullability;
using Pro.UI.Components;
using Pro.UI.Utility;
using Pro.Web.Services;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Themes;
using ProPresenter.UI;
using ProPresenter.UI.Commands;
using ProPresenter.UI.Looks;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
    public partial class AudienceLookVM : LinkedNotifyPropertyChangedBase, IAudienceLookVM
    {
        private readonly ssAPIOutput _outputController;
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IApiService _apiService;
        private readonly ITriggering _service;
        private readonly IOutputConfiguration _outputConfiguration;
        private AudienceLook _activeLook = null!;
        private LiveAudienceLook? _selectedLiveLook;
        private AudienceLook? _selectedLook;
        /// <summary>
        /// Set true by the add and save-as commands just before the new look is selected.
        /// </summary>
        private bool _renameNextItem;
        private readonly Lazy<AudienceLookWindow> _audienceLookWindow;

        /// <summary>
        /// Wraps the single live look as a sequence for list binding; it is refreshed when the live
        /// look's Live property changes, through the link made in the constructor.
        /// </summary>
        public IEnumerable<LiveAudienceLook?> LiveLooks => _outputConfiguration.LiveLook.ToEnumerable();
        public LiveAudienceLook? LiveAudienceLook => _outputConfiguration.LiveLook;
        public IAudienceLookCollection AudienceLooks => _outputConfiguration.AudienceLooks;
        public ThemeCollection Themes => ProPresenter.DO.DataVault.Themes;
        public MaskCollection Masks => (MaskCollection)_outputConfiguration.Masks;

        public AudienceLook ActiveLook
        {
            get => _activeLook;
            set => SetValue(nameof(ActiveLook), ref _activeLook, value, null, null, true);
        }

        public LiveAudienceLook? SelectedLiveLook
        {
            get => _selectedLiveLook;
            set
            {
                // Choosing a live look drops any saved-look selection and shows its Live look.
                // Setting SelectedLook to null here runs that setter's callback with null, which
                // does nothing, so the two setters don't recurse.
                SetValue(nameof(SelectedLiveLook), ref _selectedLiveLook, value, (_, n) =>
                {
                    if(n is not null)
                    {
                        SelectedLook = null;
                        SelectedLooks.Clear();
                        ActiveLook = n.Live;
                    }
                });
            }
        }

        public AudienceLook? SelectedLook
        {
            get => _selectedLook;
            set
            {
                // Choosing a saved look clears the live selection, whose callback ignores null.
                // SelectedLooks is not touched here; SelectLook handles the list.
                SetValue(nameof(SelectedLook), ref _selectedLook, value, (_, n) =>
                {
                    if(n is not null)
                    {
                        SelectedLiveLook = null;
                        ActiveLook = n;
                    }
                });
            }
        }

        public ObservableCollection<AudienceLook> SelectedLooks { get; } = new();
        public bool EnableIdentify
        {
            // Has no field of its own and reads and writes the output controller directly, so its
            // change notice comes from the IdentifyLook link in the constructor.
            get => _outputController.IdentifyLook;
            set => _outputController.IdentifyLook = value;
        }
        public bool RenameNextItem
        {
            get => _renameNextItem;
            set => SetValue(nameof(RenameNextItem), ref _renameNextItem, value);
        }
        public Theme DefaultTheme => Themes.DefaultTheme;
        /// <summary>
        /// Each getter builds a new RelayCommand on every read, and the can-execute lambdas read
        /// the selection as it is when they are evaluated.
        /// </summary>
        public ICommand EditLooksCommand => new RelayCommand(OnEditLooksCommand);
        /// <summary>
        /// Enabled only with a saved look selected that LiveAudienceLook.IsLive reports as not
        /// live.
        /// </summary>
        public ICommand MakeLiveCommand => new RelayCommand(() => OnMakeLiveCommand(SelectedLook), () => SelectedLook is not null && !LiveAudienceLook.IsLive(SelectedLook));
        public ICommand AddLookCommand => new RelayCommand(OnAddLookCommand);
        public ICommand RemoveLookCommand => new RelayCommand(OnRemoveLookCommand, () => SelectedLook is not null);
        public ICommand CutLookCommand => new RelayCommand(OnCutCommand, () => SelectedLooks.Any());
        public ICommand CopyLookCommand => new RelayCommand(OnCopyCommand, () => SelectedLooks.Any());
        public ICommand PasteLookCommand => new RelayCommand(OnPasteCommand, () => ClipboardManagerHelper.CanPasteIntoCollection<AudienceLook>());
        public ICommand DuplicateLookCommand => new RelayCommand(OnDuplicateLookCommand, () => SelectedLook is not null);
        public ICommand SaveCommand => new RelayCommand(OnSaveCommand);
        public ICommand ResetToDefaultCommand => new RelayCommand(OnResetToDefaultCommand);
        public ICommand SaveAsCommand => new RelayCommand(OnSaveAsCommand);
        public ICommand<ShowSource> EditMasksCommand => new RelayCommand<ShowSource>(s => OnEditMaskCommand(s, false));
        public ICommand AddNewMaskCommand => new RelayCommand(() => OnEditMaskCommand(ShowSource.AudienceLookAddNewMask, true));
        /// <summary>
        /// Takes the look as a parameter instead of reading SelectedLook, and is disabled for a
        /// look that is already live.
        /// </summary>
        public ICommand<AudienceLook> MakeSelectedLookLiveCommand => new RelayCommand<AudienceLook>(OnMakeLiveCommand, l => !LiveAudienceLook.IsLive(l));

        public event Action<bool>? EditMasks;

        public AudienceLookVM(ssAPIOutput outputController, ITriggeringFactory triggeringFactory, IOutputService outputService, IHyperlinkService hyperlinkService, IApiService apiService)
        {
            _outputController = outputController;
            _hyperlinkService = hyperlinkService;
            _apiService = apiService;
            // Triggers from this view model are created with the AudienceLook trigger source.
            _service = triggeringFactory.Create(TriggerSource.AudienceLook);
            _outputConfiguration = outputService.OutputConfiguration;

            // Lazy, so the window is only built when OnEditLooksCommand first reads Value.
            _audienceLookWindow = new(() =>
            {
                var audienceLookWindow = new AudienceLookWindow()
                    .WithDataContext(this);

                audienceLookWindow.IsVisibleChanged += (s, _) =>
                {
                    if(!audienceLookWindow.IsVisible)
                    {
                        EnableIdentify = false;
                    }
                };

                return audienceLookWindow;
            });

            // Starts with the live look selected so the editor opens on it.
            SelectedLiveLook = _outputConfiguration.LiveLook;
            EnableIdentify = _outputController.IdentifyLook;
            Masks.CollectionChanged += (s, e) =>
            {
                // A deferred query, so it is enumerated again for each removed mask and covers
                // both the saved looks and the live look's Live copy.
                var screenLooks = AudienceLooks.Union(LiveAudienceLook.Live.ToEnumerable()).SelectMany(l => l.ScreenLooks);
                if(e.OldItems is IList oldMasks)
                {
                    // Any screen look whose MaskId matches a removed mask's slide ID has its mask
                    // cleared, so no look keeps pointing at a deleted mask. Added masks are
                    // ignored.
                    oldMasks.Cast<SlideCue>().ForEach(m => screenLooks.Where(l => l.MaskId == m.SlideAction?.Slide.ID).ForEach(l => l.MaskId = null));
                }
            };

            // Maps a source property name to this object's property; the RaiseLinkedValues
            // handlers below re-raise it. The second nameof yields just "Live".
            LinkProperties(nameof(_outputController.IdentifyLook), nameof(EnableIdentify));
            LinkProperties(nameof(_outputConfiguration.LiveLook.Live), nameof(LiveLooks));
            _outputController.PropertyChanged += RaiseLinkedValues;
            LiveAudienceLook.PropertyChanged += RaiseLinkedValues;
        }

        private void OnEditLooksCommand()
        {
            // Works as a three-way toggle: a focused window is hidden, a visible but unfocused one
            // is brought to front, and a hidden one is shown.
            if(_audienceLookWindow.Value.IsActive)
            {
                _audienceLookWindow.Value.Visibility = Visibility.Hidden;
                return;
            }

            if(_audienceLookWindow.Value.Visibility is Visibility.Visible)
            {
                _audienceLookWindow.Value.Activate();
                return;
            }

            _audienceLookWindow.Value.Visibility = Visibility.Visible;
        }

        private void OnMakeLiveCommand(AudienceLook? look)
        {
            // The command's can-execute already requires a selected look, so null only arrives if
            // the command runs unchecked.
            look.ThrowWhenNull();
            _service.TriggerAudienceLook(look);
        }

        private void OnAddLookCommand()
        {
            // Add("") creates a look with an empty name and returns it, which then becomes the
            // sole selection.
            RenameNextItem = true;
            SelectLook(AudienceLooks.Add(""));
        }

        private void OnRemoveLookCommand()
        {
            // The neighbour before the first selected look is preferred, the one after the last
            // only at the head of the list; it is taken before removal, while positions still exist.
            var selected = SelectedLooks.OrderBy(AudienceLooks.IndexOf).ToArray();
            // For looks A, B, C, D with B and C selected, B's previous, A, is chosen. With A and B
            // selected, A has no previous, so C is used. If every look is removed, both are null
            // and the selection is cleared.
            var previousOrNextLook = AudienceLooks.GetPrevious(selected.FirstOrDefault()) ?? AudienceLooks.GetNext(selected.LastOrDefault());
            selected.ForEach(AudienceLooks.Remove);
            SelectLook(previousOrNextLook);
        }

        private void OnPasteCommand()
        {
            // Paste lands right after the selected look furthest down, or at the end with nothing
            // selected.
            var index = SelectedLooks.Count > 0 ? SelectedLooks.Max(AudienceLooks.IndexOf) + 1 : AudienceLooks.Count;
            // With selected looks at indexes 1 and 3, the paste goes to index 4.
            ClipboardManagerHelper.PasteIntoCollection<IAudienceLookCollection, AudienceLook>(AudienceLooks, index);
        }

        private void OnCutCommand() => ClipboardManagerHelper.CutFromCollection(AudienceLooks, SelectedLooks);
        private void OnCopyCommand() => ClipboardManagerHelper.CopyFromCollection(SelectedLooks);
        private void OnDuplicateLookCommand()
        {
            // Goes through the clipboard, so it replaces the clipboard contents and the copies
            // land after the furthest-down selected look.
            OnCopyCommand();
            OnPasteCommand();
        }

        /// <summary>
        /// Save and reset act on the live look, not on any selected saved look.
        /// </summary>
        private void OnSaveCommand() => LiveAudienceLook.Save();
        private void OnResetToDefaultCommand() => LiveAudienceLook.Reset();

        private void OnSaveAsCommand()
        {
            RenameNextItem = true;
            // The clone of the live look's Live is appended to the end and selected, which also
            // clears the live selection through SelectedLook's callback.
            var copy = LiveAudienceLook.Live.Clone();
            AudienceLooks.Add(copy);
            SelectLook(copy);
        }

        private void OnEditMaskCommand(ShowSource source, bool addNewMask)
        {
            // Listeners always get the add-new flag. Only the two listed sources also publish a
            // main-view mask editor event.
            EditMasks?.Invoke(addNewMask);

            switch(source)
            {
                case ShowSource.AudienceLookLow: MainViewMaskEditorEvent.Publish(MainViewSource.Preference); break;
                case ShowSource.AudienceLookAddNewMask: MainViewMaskEditorEvent.Publish(MainViewSource.AudienceAddNewMask); break;
                default: break;
            }
        }

        private void SelectLook(AudienceLook look)
        {
            // Clearing first leaves SelectedLooks holding at most this look. With null, the list
            // ends empty and ActiveLook keeps its previous value, because the SelectedLook
            // callback skips null.
            SelectedLooks.Clear();
            SelectedLook = look;
            if(look is not null)
            {
                SelectedLooks.Add(look);
            }
        }
    }
}
