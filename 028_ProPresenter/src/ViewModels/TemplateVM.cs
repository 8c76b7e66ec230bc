/*
 * Backs the presentation theme browser: the theme tree, the folder shown and its view mode, plus
 * commands that create, rename, delete, export and fill themes. Navigation state is kept in the
 * theme service under one picker group, not in this class. Every move goes through ShowContainer,
 * which keeps the notifications and GoBack's enabled state in step. Slides for new or extended
 * themes come from the main layout's presentation selection at the moment a command runs.
 */
using System.Windows.Input;
using Google.Protobuf;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.FeatureFlag;
using Pro.Common.Strings;
using Pro.Localization;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Export;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using ProPresenter.UI.Export;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels;

/// <summary>
/// The theme browser: the theme tree and the folder shown, new, renamed, deleted and exported
/// themes, and themes made from (or added to with) the presentation's selected slides. Editing a
/// theme is handed to whoever listens to EditTheme.
/// </summary>
public class TemplateVM : LinkedNotifyPropertyChangedBase, ITemplateVM
{
    /// <summary>
    /// Every read and write of the view type and current container uses this group.
    /// </summary>
    private const ThemePickerGroup Group = ThemePickerGroup.Presentation;

    private readonly IThemeService _themeService;
    private readonly IProPresenterResourceService _resources;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IFlagService _flagService;
    /// <summary>
    /// A factory rather than an instance, so the main layout is resolved each time slides are read.
    /// </summary>
    private readonly Func<IMainLayoutVM> _mainLayout;
    private readonly IExportProcessFactory _exportProcessFactory;

    public event Action<Theme>? EditTheme;

    public TemplateVM(IThemeService themeService, IProPresenterResourceService resources, IProPresenterDOFactoryProvider factoryProvider,
        IFlagService flagService, Func<IMainLayoutVM> mainLayout, IExportProcessFactory exportProcessFactory)
    {
        _themeService = themeService;
        _resources = resources;
        _factoryProvider = factoryProvider;
        _flagService = flagService;
        _mainLayout = mainLayout;
        _exportProcessFactory = exportProcessFactory;

        NewThemeCommand = new RelayCommand(() => Themes.Add(NewThemeName(), CurrentPath()));
        DeleteThemeCommand = new RelayCommand<Theme>(t => Themes.RemoveAsync(t!).ExecuteAsync(), t => t != null);
        // Blank or whitespace-only names keep the command disabled.
        RenameThemeCommand = new RelayCommand<ThemeRenameRequest>(r => Themes.RenameAsync(r!.Theme, r.NewName).ExecuteAsync(),
            r => r != null && !string.IsNullOrWhiteSpace(r.NewName));
        EditThemeCommand = new RelayCommand<Theme>(t => EditTheme?.Invoke(t!), t => t != null);
        ExportThemeCommand = new RelayCommand(OnExportTheme);
        // Can-execute re-reads the current slide selection each time it is queried.
        AddSelectionToNewThemeCommand = new RelayCommand(() => Themes.Add(NewThemeName(), SelectedSlides(), CurrentPath()), () => SelectedSlides().Any());
        AddSelectionToThemeCommand = new RelayCommand<Theme>(OnAddSelectionToTheme, t => t != null && SelectedSlides().Any());
        SelectThemeCommand = new RelayCommand<Theme>(OnSelectTheme, t => t != null);
        // Enabled only inside a non-root folder; the root and containers of other types cannot go
        // back.
        GoBackCommand = new RelayCommand(OnGoBack, () => CurrentThemeContainer is ThemeContainer { IsRoot: false });
        SelectThemeFolderCommand = new RelayCommand<IThemeContainer>(c => ShowContainer(c!, ViewType.Folder), c => c != null);
        ResetViewCommand = new RelayCommand(() => ShowContainer(ThemeTree, ViewType.Main));

        // When the collection replaces its tree, the bindings to ThemeTree and RootThemes are
        // refreshed.
        Themes.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(ThemeCollection.ThemeTree))
            {
                OnPropertyChanged(nameof(ThemeTree));
                OnPropertyChanged(nameof(RootThemes));
            }
        };
    }

    public ThemeCollection Themes => _resources.Themes;
    public Theme DefaultTheme => Themes.DefaultTheme;
    public IThemeContainer ThemeTree => Themes.ThemeTree;
    public IEnumerable<IThemeContainer> RootThemes => ThemeTree.Children;
    public ViewType ViewType => _themeService.GetViewTypeByGroup(Group);
    /// <summary>
    /// Falls back to the tree root when the service holds no container for the group.
    /// </summary>
    public IThemeContainer CurrentThemeContainer => _themeService.GetCurrentThemeContainerByGroup(Group) ?? ThemeTree;

    public ICommand NewThemeCommand { get; }
    public ICommand<Theme> DeleteThemeCommand { get; }
    public ICommand<ThemeRenameRequest> RenameThemeCommand { get; }
    public ICommand<Theme> EditThemeCommand { get; }
    public ICommand ExportThemeCommand { get; }
    public ICommand AddSelectionToNewThemeCommand { get; }
    public ICommand<Theme> AddSelectionToThemeCommand { get; }
    public ICommand<Theme> SelectThemeCommand { get; }
    public ICommand GoBackCommand { get; }
    public ICommand<IThemeContainer> SelectThemeFolderCommand { get; }
    public ICommand ResetViewCommand { get; }

    /// <summary>
    /// The localized untitled name is passed through DuplicateName against the names of the
    /// existing themes.
    /// </summary>
    private string NewThemeName() => LocalizedStrings.Get("GLOBAL_UNTITLED").DuplicateName(Themes, t => t.Name);

    /// <summary>
    /// Null at the root or for containers that are not folders. Otherwise the folder's path
    /// components are joined with the platform separator, so Sunday and Morning become
    /// Sunday\Morning on Windows.
    /// </summary>
    private string? CurrentPath() => CurrentThemeContainer is ThemeContainer { IsRoot: false } folder
        ? string.Join(Path.DirectorySeparatorChar, folder.PathComponents)
        : null;

    /// <summary>
    /// Keeps only slides whose action holds a CustomSlide. ToArray fixes the result, so the
    /// selection is read once per call.
    /// </summary>
    private IEnumerable<CustomSlide> SelectedSlides() =>
        _mainLayout().PresentationVM.SelectedSlides
            .Select(s => s.Source?.SlideAction?.Slide as CustomSlide)
            .OfType<CustomSlide>()
            .ToArray();

    private void OnAddSelectionToTheme(Theme? theme)
    {
        if (theme == null)
        {
            return;
        }
        // Each selected slide is wrapped in a new TemplateSlide before it is added to the theme.
        theme.Add(SelectedSlides().Select(s => new TemplateSlide(_factoryProvider, s, _flagService, false)));
    }

    private void OnSelectTheme(Theme? theme)
    {
        // Searches depth-first below the root, parents before children, and opens the first
        // container that holds the theme. An unknown or null theme does nothing.
        var container = theme == null ? null : ThemeTree.Children.SelectMany(Flatten).FirstOrDefault(c => c.Theme == theme);
        if (container != null)
        {
            ShowContainer(container, ViewType.Detail);
        }
    }

    private static IEnumerable<ThemeContainer> Flatten(ThemeContainer container) =>
        container.Children.SelectMany(Flatten).Prepend(container);

    private void OnGoBack()
    {
        if (CurrentThemeContainer is ThemeContainer { Parent: { } parent })
        {
            // Going up to the root shows the main view; any other parent shows as a folder.
            ShowContainer(parent, parent.IsRoot ? ViewType.Main : ViewType.Folder);
        }
    }

    private void ShowContainer(IThemeContainer container, ViewType viewType)
    {
        // The container is stored before the view type, and both properties are raised afterwards
        // because they are read back from the service. GoBack's enabled state is refreshed last,
        // since it depends on the new container.
        _themeService.SetCurrentThemeContainerGroupContext(Group, container);
        _themeService.SetViewTypeByGroup(Group, viewType);
        OnPropertyChanged(nameof(CurrentThemeContainer));
        OnPropertyChanged(nameof(ViewType));
        ((RelayCommand)GoBackCommand).NotifyCanExecuteChanged();
    }

    /// <summary>
    /// Lets the user choose the themes to export, then exports each chosen theme with its assets
    /// into the folder picked next, as a theme archive named after the theme.
    /// </summary>
    private void OnExportTheme()
    {
        var exportVM = new TemplateExportVM();
        var view = new ExportThemeView { DataContext = exportVM };
        // Cancelling either dialog ends the export with nothing written.
        if (view.ShowDialog() != true)
        {
            return;
        }
        var folderDialog = new Microsoft.Win32.OpenFolderDialog();
        if (folderDialog.ShowDialog() != true)
        {
            return;
        }
        foreach (var theme in exportVM.ThemesToExport)
        {
            // A separate export process, given a one-element list, is created and started for each
            // chosen theme.
            _exportProcessFactory.Create([theme], Path.Combine(folderDialog.FolderName, theme.Name + ".proTheme")).StartExport();
        }
    }
}
