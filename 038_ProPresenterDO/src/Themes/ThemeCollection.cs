/*
 * Keeps the live list of themes, mirrors it to storage through a ThemeEntitySyncer, and exposes a
 * folder tree built from the themes' paths. The constructor registers a change-directory listener
 * with teardown and setup delegates. Teardown drops the syncer and every loaded theme, and setup
 * creates a fresh syncer and tree; RefreshAsync runs the same pair. The syncer reports themes
 * through its add, remove and relocate callbacks, while local edits (insert, publish, rename,
 * move, remove) go to the syncer before the list changes. After additions and relocations the list
 * is re-sorted by Path, and publishes and relocations also rebuild the tree.
 */
#region

using System.Diagnostics.CodeAnalysis;
using System.IO.Abstractions;

using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity.Persistence;

using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Workspaces;

#endregion

namespace ProPresenter.DO.Themes;

[AsyncDisposable(new[] { "_syncer", "_changeDirectoryRegistration" })]
public partial class ThemeCollection : ImmutableObservableCollection<Theme>, IThemeCollection
{
    // Built on first access and reused afterwards; none of the three is ever added to the list
    // here, so list searches do not see them.
    private readonly Lazy<Theme> _defaultTheme;
    private readonly Lazy<Theme> _bibleTheme;
    private readonly Lazy<Theme> _stageTheme;

    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;
    private readonly IFlagService _flagService;
    private readonly IUiScheduler _scheduler;
    private readonly IActionBinderFactory _actionBinderFactory;
    private readonly ICommonPathsWrapper _commonPathsWrapper;
    private readonly IFileSystem _fileSystem;
    private readonly ICollectionStorage _collectionStorage;
    private readonly IWorkspaceGenerationProvider _workspaceGeneration;

    private readonly IDisposable _changeDirectoryRegistration;

    // Assigned only through ThemeTree, which BuildTree sets during SetupDocumentSyncer; the
    // constructor leaves it unset.
    private ThemeContainer _themeTree;
    // Null before the first setup and from the start of teardown; the rename, move, remove and
    // publish paths check it, and Insert then adds the theme only locally.
    private ThemeEntitySyncer? _syncer;

    // Last total slide count seen by UpdateTheme, so a property change is raised only when that
    // total moves.
    private int _themeCount;

    public event Action<Theme, TemplateSlide>? ThemeDataModified;

    public Theme DefaultTheme => _defaultTheme.Value;

    public Theme DefaultBibleTheme => _bibleTheme.Value;

    public Theme StageTheme => _stageTheme.Value;

    public ThemeContainer ThemeTree
    {
        get => _themeTree;
        [MemberNotNull(nameof(_themeTree))]
        private set => SetValue(nameof(ThemeTree), ref _themeTree, value);
    }

    public ThemeCollection(IProPresenterDOFactoryProvider factoryProvider,
                           ITransitionDescriptionCollection transitionDescriptions,
                           IFlagService flagService,
                           IUiScheduler scheduler,
                           IActionBinderFactory actionBinderFactory,
                           ICommonPathsWrapper commonPathsWrapper,
                           IFileSystem fileSystem,
                           ICollectionStorage collectionStorage,
                           IWorkspaceGenerationProvider workspaceGeneration,
                           IChangeDirectoryPrompt changeDirectoryPrompt)
    {
        _factoryProvider = factoryProvider;
        _transitionDescriptions = transitionDescriptions;
        _flagService = flagService;
        _scheduler = scheduler;
        _actionBinderFactory = actionBinderFactory;
        _commonPathsWrapper = commonPathsWrapper;
        _fileSystem = fileSystem;
        _collectionStorage = collectionStorage;
        _workspaceGeneration = workspaceGeneration;

        _stageTheme = new Lazy<Theme>(() => new StageTheme(factoryProvider, transitionDescriptions, flagService));
        _defaultTheme = new Lazy<Theme>(() => TemplateHelper.GenerateDefaultTheme(_factoryProvider, _transitionDescriptions, _flagService));
        _bibleTheme = new Lazy<Theme>(() => TemplateHelper.GenerateDefaultBibleTheme(_factoryProvider,
                                                                                     _transitionDescriptions,
                                                                                     _flagService));

        // The listener holds the same teardown and setup delegates that RefreshAsync calls in
        // sequence; the returned registration is kept in a field.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(TeardownDocumentSyncerAsync,
                                                                                                          SetupDocumentSyncer));
    }

    // Matches Theme.DataModified's signature; the property name is dropped and only the theme and
    // slide reach ThemeDataModified subscribers.
    private void HandleDataModified(string propName, Theme theme, TemplateSlide slide)
    {
        ThemeDataModified?.Invoke(theme, slide);
    }

    private async Task TeardownDocumentSyncerAsync()
    {
        // The field is cleared before the await, so code running while disposal is pending sees no
        // syncer: rename, move and remove report failure, and a pending publish finds a different
        // syncer and leaves its theme out of the list.
        var syncer = _syncer;
        _syncer = null;

        if (syncer != null)
            await syncer.DisposeAsync();

        // Iterates a copy because OnRemoveTheme removes each theme from Collection, which would
        // invalidate a live enumeration.
        foreach (var c in Collection.ToList())
            OnRemoveTheme(c);
    }

    private void SetupDocumentSyncer()
    {
        // The profiling scope ends when the method returns, so it covers syncer construction and
        // the tree build.
        using var _ = StartupProfile.BeginReload("reload_themes");

        _syncer = new ThemeEntitySyncer(_factoryProvider,
                                        _transitionDescriptions,
                                        _flagService,
                                        _scheduler,
                                        _actionBinderFactory,
                                        _collectionStorage,
                                        _workspaceGeneration,
                                        t =>
                                        {
                                            // Appended, then OnAddTheme subscribes and re-sorts
                                            // the whole list, so the append position does not
                                            // last.
                                            Collection.Add(t);

                                            OnAddTheme(t);
                                        },
                                        OnRemoveTheme,
                                        OnRelocateTheme);

        InitializeTree();
    }

    #region File Generation

    [MemberNotNull(nameof(ThemeTree))]
    private void InitializeTree()
    {
        BuildTree();
    }

    [MemberNotNull(nameof(ThemeTree))]
    public void BuildTree()
    {
        // The new tree is built before the old one is detached; assigning Theme on each new
        // container attaches its handler through OnThemeChanged.
        var newTree = ThemeContainer.GenerateContainers(this);

        // Null only on the first build; detaching removes the old containers' handlers from the
        // themes, so discarded containers stop reacting to theme changes.
        ThemeTree?.DetachThemes();

        ThemeTree = newTree;
    }

    #endregion

    public TemplateSlide? FindTemplate(Guid id, bool useDefault = true)
    {
        // Searches every slide of every listed theme in list order and takes the first whose
        // Slide.ID matches.
        var result = this.SelectMany(p => p).FirstOrDefault(t => t.Slide.ID == id);

        // Falls back to the first slide of the built-in default theme.
        if (result == null && useDefault)
            result = DefaultTheme[0];

        return result;
    }

    public TemplateSlide? FindTemplate(Guid id, string name, bool useDefault = true)
    {
        // The ID takes precedence and the name is consulted only when no slide has it; an unknown
        // ID with name "verse" then matches a slide named "Verse", while a blank name skips the
        // name search.
        var result = FindTemplate(id, false);
        if (result == null && !string.IsNullOrWhiteSpace(name))
            result = this.SelectMany(p => p).FirstOrDefault(t => t.Name.Equals(name, StringComparison.OrdinalIgnoreCase));

        if (result == null && useDefault)
            result = DefaultTheme[0];

        return result;
    }

    public bool DoesTemplateSlideExist(Guid templateSlideID)
    {
        return FindTemplate(templateSlideID, false) != null;
    }

    public bool DoesThemeExist(string name)
    {
        // Exact, case-sensitive match, unlike the case-insensitive template name lookup above.
        return this.Any(g => g.Name == name);
    }

    public void Add(string themeName, string? path = null)
    {
        Add(themeName, new TemplateSlide(_factoryProvider, _transitionDescriptions, _flagService)
                       .ToEnumerable(),
            path);
    }

    public void Add(string themeName, IEnumerable<TemplateSlide> templateSlides, string? path = null)
    {
        // Appending at Collection.Count always passes Insert's range check.
        Insert(Collection.Count, themeName, templateSlides, path);
    }

    public void Add(string themeName, IEnumerable<CustomSlide> slides, string? path = null)
    {
        Add(themeName,
            from s in slides
            select new TemplateSlide(_factoryProvider, s, _flagService, false),
            path);
    }

    public void Insert(int index, string themeName, IEnumerable<TemplateSlide> templateSlides, string? path = null)
    {
        // The range includes Collection.Count so an append is allowed; with three themes, index 3
        // inserts, while 4 or -1 returns without creating a theme or telling the caller.
        if (!MathHelper.IsInRangeInclusive(index, 0, Collection.Count))
        {
            return;
        }

        // Without a path, the theme sits at the top level under its own name.
        path ??= themeName;

        var theme = new Theme(_factoryProvider, _transitionDescriptions, _flagService, themeName, path);

        // Adding slides, registering with the syncer, inserting and subscribing all run inside the
        // scope returned by StartIgnoreContext, which ends at the closing brace.
        using (theme.UndoStack.StartIgnoreContext())
        {
            theme.Add(templateSlides);

            // With no syncer, the theme still joins the list but nothing is registered for
            // storage.
            _syncer?.Add(theme);

            Collection.Insert(index, theme);

            // OnAddTheme re-sorts by Path, so the theme may not stay at the requested index; the
            // tree is not rebuilt here.
            OnAddTheme(theme);
        }
    }

    public async Task<ThemePublication> PublishAsync(string name, IReadOnlyList<TemplateSlide> slides, string path,
                                                     Func<Guid, Action<Exception>, IDisposable> observeErrors,
                                                     Action validateState, CancellationToken cancellationToken)
    {
        // Cancellation is checked only here, before any theme is built; the token is not passed on
        // to the syncer.
        cancellationToken.ThrowIfCancellationRequested();

        validateState();

        var syncer = _syncer ?? throw new InvalidOperationException("The theme catalog is not ready.");
        // Captured before the await so a workspace change during publication can be detected
        // afterwards.
        var generation = _workspaceGeneration.Generation;
        var theme = new Theme(_factoryProvider, _transitionDescriptions, _flagService, name, path);

        using (theme.UndoStack.StartIgnoreContext())
        {
            for (var i = 0; i < slides.Count; i++)
                theme.InsertFromDocument(i, slides[i]);
        }

        Exception? error = null;
        // Failures reported for this theme's ID may arrive from any thread; CompareExchange keeps
        // only the first and later ones are dropped.
        var subscription = observeErrors(theme.ID, failure => Interlocked.CompareExchange(ref error, failure, null));

        try
        {
            var outcome = await syncer.AddAndPublishAsync(theme);

            // The theme joins the list only if storage committed it and the same syncer is still
            // installed in a ready workspace of the captured generation. A committed theme that
            // fails any of these checks is returned without being attached or disposed.
            if (outcome == InitialPublicationOutcome.Committed &&
                ReferenceEquals(syncer, _syncer) &&
                _workspaceGeneration.IsReady &&
                _workspaceGeneration.Generation == generation)
            {
                try
                {
                    // Subscribes directly instead of through OnAddTheme, then sorts and rebuilds
                    // so the new theme appears in ThemeTree.
                    theme.DataModified += HandleDataModified;
                    Collection.Add(theme);
                    Sort();
                    BuildTree();
                }
#pragma warning disable CA1031 // The catalog add fires attached events after the saga's last fallible state change; attachment failure must not be reported as publication failure.
                catch (Exception failure)
#pragma warning restore CA1031
                {
                    // Kept only when no earlier error was reported; the returned outcome still
                    // reads Committed.
                    error ??= failure;
                }
            }
            else if (outcome != InitialPublicationOutcome.Committed)
            {
                // A theme that storage did not commit is cleared and disposed, and the caller
                // receives it disposed, together with that outcome.
                theme.UndoStack.Clear();
                theme.Dispose();
            }

            return new ThemePublication(theme, outcome, error);
        }
        finally
        {
            // Runs on every exit, including when the syncer call throws, so the error observer
            // ends with this call.
            subscription?.Dispose();
        }
    }

    private void OnAddTheme(Theme theme)
    {
        theme.DataModified += HandleDataModified;

        Sort();
    }

    private void OnRemoveTheme(Theme theme)
    {
        // Shared removal path for teardown, syncer callbacks, RemoveAsync and Remove: the theme is
        // detached, cleared and disposed before it leaves Collection.
        theme.DataModified -= HandleDataModified;

        theme.UndoStack.Clear();

        theme.Dispose();

        Collection.Remove(theme);
    }

    private void OnRelocateTheme()
    {
        // Sorting precedes the rebuild because GenerateContainers assigns themes in list order;
        // when two paths reach the same container, the later theme in sorted order ends up in it.
        Sort();

        BuildTree();
    }

    private void UpdateTheme(string propName, Theme theme)
    {
        // Totals slides across all themes; with themes of 3 and 4 slides the total is 7, and the
        // change fires only if the previous total was not 7.
        var count = this.Sum(t => t.Count);

        if (_themeCount != count)
        {
            OnPropertyChanged(propName);
        }

        _themeCount = count;
    }

    #region Document Syncer

    public async Task<DocumentRelocation> RenameAsync(Theme theme, string newName)
    {
        // The name is validated before the syncer is checked, so an invalid name is reported even
        // with no syncer installed.
        if (LibraryHelper.InvalidManagedDocumentNameReason(newName) is { } reason)
            return DocumentRelocation.InvalidName(reason);

        if (_syncer == null)
            return DocumentRelocation.Failed;

        var outcome = await _syncer.RenameAsync(theme, newName);
        // Only a relocated outcome re-sorts and rebuilds; any other outcome leaves list and tree
        // untouched.
        if (outcome.Outcome == DocumentRelocationOutcome.Relocated)
            OnRelocateTheme();

        return outcome;
    }

    public async Task<DocumentRelocation> MoveAsync(Theme theme, IReadOnlyList<string> newPathComponents)
    {
        if (newPathComponents.Count == 0)
            return DocumentRelocation.Failed;

        // Each component is checked separately, and the first invalid one decides the returned
        // reason.
        foreach (var component in newPathComponents)
            if (LibraryHelper.InvalidManagedDocumentNameReason(component) is { } reason)
                return DocumentRelocation.InvalidName(reason);

        if (_syncer == null)
            return DocumentRelocation.Failed;

        // Folds the components left to right from an empty string: [A, B] becomes
        // Combine(Combine("", "A"), "B").
        var logicalPath = newPathComponents.Aggregate(string.Empty, LogicalPath.Combine);
        var outcome = await _syncer.MoveAsync(theme, logicalPath);
        if (outcome.Outcome == DocumentRelocationOutcome.Relocated)
            OnRelocateTheme();

        return outcome;
    }

    public async Task<bool> RemoveAsync(Theme theme)
    {
        // The list changes only after the syncer reports success; a false result or a missing
        // syncer leaves the theme in place.
        if (_syncer == null || !await _syncer.RemoveAsync(theme))
            return false;

        OnRemoveTheme(theme);
        return true;
    }

    /// <summary>The theme's folder is gone from disk: drops it here without asking the syncer.</summary>
    public void Remove(Theme theme) => OnRemoveTheme(theme);

    /// <summary>The theme's folder was renamed on disk to <paramref name="path"/>, whose last segment is <paramref name="name"/>.</summary>
    public void RenameTheme(Theme theme, string name, string path) => theme.Relocate(path);

    /// <summary>
    /// A "Theme" file appeared on disk below the themes folder. The document storage reports the
    /// themes it finds; when no theme holds that file's folder yet, the collection reloads from it.
    /// </summary>
    public void AddFile(string file)
    {
        // The folder is the file's directory with every occurrence of the themes root text
        // removed; a missing directory gives an empty folder.
        var folder = (System.IO.Path.GetDirectoryName(file) ?? string.Empty).Replace(CommonPaths.Themes, string.Empty);
        // A theme already at that folder suppresses the reload; otherwise a full refresh starts
        // and is not awaited.
        if (!this.Any(t => t.Path.IsPathEqual(folder)))
            _ = RefreshAsync();
    }

    public async Task RefreshAsync()
    {
        // Teardown, including disposal of the old syncer and removal of every theme, finishes
        // before the new syncer exists; OnRefresh runs last, after the new tree is built.
        await TeardownDocumentSyncerAsync();

        SetupDocumentSyncer();

        OnRefresh();
    }

    // Empty hook that subclasses can override to act after a refresh.
    protected virtual void OnRefresh()
    {
    }

    #endregion

    public void Sort()
    {
        var comparer = new NaturalStringComparer();

        // The predicate is true when the left Path sorts after the right under the natural
        // comparer, giving ascending Path order; reordering goes through Collection.Move.
        Collection.SelectionSort((lhs, rhs) => comparer.Compare(lhs.Path, rhs.Path) > 0, Collection.Move);
    }
}
