/*
 * Backs a form for making a new presentation by collecting a name, size, library, template and
 * optional playlist. The caller supplies the submit action; this class only gates when it may run
 * and resets the form after it reports success. The size is delegated to a size selector whose
 * change events are forwarded as Size changes. The chosen template's ID is written to app-wide
 * settings so the next instance starts from it. The library choice follows the library view
 * model's active library and falls back to the first library when the chosen one is removed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Library;
using ILibraryVM = ProPresenter.UI.ViewModels.Library.ILibraryVM;
using RelayCommandAttribute = CommunityToolkit.Mvvm.Input.RelayCommandAttribute;

namespace ProPresenter.ViewModels
{
    public partial class NewPresentationVM : ObservableObject, INewPresentationVM
    {
        /// <summary>
        /// Supplied by the caller and run on submit; a true result means the presentation was made
        /// and the form should reset and close.
        /// </summary>
        private readonly Func<Task<bool>> _trySubmit;
        private readonly ILibraryVM _libraryVM;
        private readonly IApp _app;

        /// <summary>
        /// Changing the name re-evaluates SubmitCommand, so the button enables once the name has
        /// non-whitespace text.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(SubmitCommand))]
        private string _name;

        /// <summary>
        /// The size chosen in the size selector, read when the presentation is made.
        /// </summary>
        public Vector2<double> Size
        {
            get => SizeSelector.SelectedSize;
            // Setting goes through the selector's command rather than a field, so the selector
            // stays the single holder of the size.
            set => SizeSelector.SelectSizeCommand.Execute(value);
        }

        public ISizeSelectorVM SizeSelector { get; }

        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(SubmitCommand))]
        private ILibrary _selectedLibrary;

        [ObservableProperty]
        private TemplateSlide _selectedTemplate;

        [ObservableProperty]
        private IPlaylist<ProPresenterCue> _selectedPlaylist;

        public LibraryPlaylistCollection Playlists => _libraryVM.Playlists;

        public bool CanSelectPlaylist { get; set; } = true;

        public ICommand<TemplateSlide> SelectTemplateCommand { get; }

        /// <summary>
        /// Runs whenever SelectedTemplate changes, including the assignment in the constructor; a
        /// null template is stored as Guid.Empty.
        /// </summary>
        partial void OnSelectedTemplateChanged(TemplateSlide value)
        {
            _app.SelectedNewPresentationTemplateID = value?.Slide.ID ?? Guid.Empty;
        }
    
        public NewPresentationVM(Func<Task<bool>> trySubmit, ILibraryVM libraryVM, IApp app, IThemeService themeService, ISizeSelectorVM sizeSelector)
        {
            _trySubmit = trySubmit;
            _libraryVM = libraryVM;
            _app = app;
            SizeSelector = sizeSelector;
            // Re-raises the selector's SelectedSize change as a Size change so bindings to Size
            // refresh.
            SizeSelector.PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == nameof(ISizeSelectorVM.SelectedSize))
                    OnPropertyChanged(nameof(Size));
            };
            // Restores the last used template; if the lookup gives null, the change hook writes
            // Guid.Empty back to the app.
            SelectedTemplate = themeService.Themes.FindTemplate(app.SelectedNewPresentationTemplateID);
            SelectTemplateCommand = new RelayCommand<TemplateSlide>(t =>
                SelectedTemplate = t ?? themeService.Themes.DefaultTheme[0]);
            
            // Null when there are no libraries, which keeps SubmitCommand disabled.
            SelectedLibrary = libraryVM.Libraries.FirstOrDefault();
            libraryVM.PropertyChanged += LibraryVmPropertyChanged;
            libraryVM.Libraries.CollectionChanged += LibrariesChanged;
        }

        private void LibraryVmPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ILibraryVM.ActiveLibrary) && _libraryVM.ActiveLibrary != null)
            {
                SelectedLibrary = _libraryVM.ActiveLibrary;
            }
        }

        private void LibrariesChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The selection is replaced only when it is missing or was removed, so adding
            // libraries keeps the user's choice.
            if (SelectedLibrary == null || !_libraryVM.Libraries.Contains(SelectedLibrary))
            {
                SelectedLibrary = _libraryVM.Libraries.FirstOrDefault();
            }
        }

        [RelayCommand(CanExecute = nameof(CanSelectLibrary))]
        private void SelectLibrary(ILibrary library)
        {
            // Checked again because Execute can be called directly without asking CanExecute
            // first.
            if (CanSelectLibrary(library))
            {
                SelectedLibrary = library;
            }
        }

        private static bool CanSelectLibrary(ILibrary library) => library != null;

        [RelayCommand(CanExecute = nameof(CanSubmit))]
        private async Task SubmitAsync()
        {
            // On false nothing is reset, so the user keeps their input and can try again.
            if (await _trySubmit())
            {
                // Clearing the name also disables SubmitCommand until a new name is typed.
                Name = string.Empty;
                CanSelectPlaylist = true;
                CloseDialog?.Invoke();
            }
        }

        private bool CanSubmit() => !string.IsNullOrWhiteSpace(Name) && SelectedLibrary != null;

        [RelayCommand(CanExecute = nameof(CanExecutePlaylistSelection))]
        private void SelectPlaylist(IPlaylist<ProPresenterCue> playlist)
        {
            if (CanExecutePlaylistSelection(playlist))
            {
                SelectedPlaylist = playlist;
            }
        }

        /// <summary>
        /// A null playlist is allowed and clears the selection; smart playlists cannot be picked.
        /// </summary>
        private bool CanExecutePlaylistSelection(IPlaylist<ProPresenterCue> playlist) => CanSelectPlaylist && (playlist == null || playlist.Type != PlaylistType.Smart);

        public event Action CloseDialog;
    }
}
