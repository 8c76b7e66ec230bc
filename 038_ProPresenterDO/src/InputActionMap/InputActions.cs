using System.Collections;
using System.Reactive;
using System.Reactive.Subjects;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.Localization.Services;
using Pro.SerializationInterop.RVProtoData;
using Pro.UI.Commands;
using Pro.UI.InputActions;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.InputActionMap;

/// <summary>
/// Collection of input action groups, providing document synchronization and data persistence.
/// </summary>
/// <remarks>
/// This class implements <see cref="IDocumentProvider"/>, allowing the collection to be synchronized with the shared data store. It manages the lifecycle of the document, ensuring that changes are properly handled and that the UI reflects the current state.
/// </remarks>
[AsyncDisposable("_changeDirectoryRegistration", "_syncer", "_changeSubscription")]
public partial class InputActions : InputActionGroupCollectionBase, IInputActions, IDocumentProvider
{
    /// <summary>
    /// Bind to the specified document.
    /// </summary>
    /// <param name="entityFactory">The entity factory.</param>
    /// <param name="document">The document to bind to.</param>
    /// <returns>An object binder for the document.</returns>
    private IReadOnlyObjectBinder Bind(IEntityFactory entityFactory, IKeyMappingDocument document)
    {
        // Rebinds the document's key mappings to the actions that GetAllInputActions yields, and
        // does so again each time _whenKeyMapCollectionChanged fires. Anything not yielded there
        // is never written to the document.
        return KeyMappingBinding.Create<InputActions>(this,
            static l => l._whenKeyMapCollectionChanged,
            static l => l.GetAllInputActions(),
            entityFactory,
            _scheduler,
            document.Keymappings);
    }

    /// <summary>
    /// Flattens the tree into one sequence of actions. Macro and prop groups hold child groups, so
    /// their actions come from the children rather than from the group itself.
    /// </summary>
    private IEnumerable<InputAction> GetAllInputActions()
    {
        foreach (InputActionGroupBase group in Collection)
        {
            switch (group)
            {
                case PropsGroupsGroup propsGroupsGroup:
                    // A null Children yields nothing instead of throwing.
                    foreach (InputAction action in propsGroupsGroup.Children?.SelectMany(static g => g) ?? [])
                        yield return action;
                    break;

                case MacroGroupsGroup macroGroupsGroup:
                    foreach (InputAction action in macroGroupsGroup.Children?.SelectMany(static g => g) ?? [])
                        yield return action;
                    break;

                default:
                    foreach (InputAction action in group)
                        yield return action;
                    break;
            }
        }
    }

    /// <summary>
    /// Gets the common input action group containing standard application commands.
    /// </summary>
    public CommonInputActionGroup CommonInputActions { get; }

    /// <summary>
    /// Gets the ProPresenter common input action group.
    /// </summary>
    public ProPresenterGroup ProCommon { get; }

    /// <summary>
    /// Gets the ProPresenter menu input action group.
    /// </summary>
    public ProMenuGroup ProMenu { get; }

    /// <summary>
    /// Gets the File menu input action group.
    /// </summary>
    public FileMenuGroup FileMenu { get; }

    /// <summary>
    /// Gets the Edit menu input action group.
    /// </summary>
    public EditMenuGroup EditMenu { get; }

    /// <summary>
    /// Gets the Presentation menu input action group.
    /// </summary>
    public PresentationMenuGroup PresentationMenu { get; }

    /// <summary>
    /// Gets the Editor menu input action group.
    /// </summary>
    public EditorMenuGroup EditorMenu { get; }

    /// <summary>
    /// Gets the Reflow menu input action group.
    /// </summary>
    public ReflowMenuGroup ReflowMenu { get; }

    /// <summary>
    /// Gets the Screens menu input action group.
    /// </summary>
    public ScreensMenuGroup ScreensMenu { get; }

    /// <summary>
    /// Gets the Calendar menu input action group.
    /// </summary>
    public CalendarMenuGroup CalendarMenu { get; }

    /// <summary>
    /// Gets the View menu input action group.
    /// </summary>
    public ViewMenuGroup ViewMenu { get; }

    /// <summary>
    /// Gets the Window menu input action group.
    /// </summary>
    public WindowMenuGroup WindowMenu { get; }

    /// <summary>
    /// Gets the Help menu input action group.
    /// </summary>
    public HelpMenuGroup HelpMenu { get; }

    /// <summary>
    /// Gets the clear groups input action group.
    /// </summary>
    public ClearGroupGroup ClearGroups { get; }

    /// <summary>
    /// Gets the group labels input action group.
    /// </summary>
    public GroupLabelGroup GroupLabels { get; }

    /// <summary>
    /// Gets the macro groups input action group.
    /// </summary>
    public MacroGroupsGroup MacroGroups { get; }

    /// <summary>
    /// Gets the props groups input action group.
    /// </summary>
    public PropsGroupsGroup PropGroups { get; }

    /// <summary>
    /// Gets the undo stack for tracking changes.
    /// </summary>
    public UndoStack UndoStack { get; } = [];

    private readonly HashSet<InputAction> _undoTargets = [];

    private bool _ignoreChanges;
    private Subject<Unit> _whenKeyMapCollectionChanged = new();

    private IEntityDocumentSyncer<IKeyMappingDocumentDoc> _syncer;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _scheduler;
    private readonly IWorkspacePathProvider _workspacePathProvider;

    private IDisposable _changeDirectoryRegistration;
    private IDisposable _changeSubscription;

    /// <summary>
    /// Initializes a new instance of the InputActions class.
    /// </summary>
    /// <param name="flagService">Feature flag service.</param>
    /// <param name="factoryProvider">ProPresenter DO factory provider.</param>
    /// <param name="localization">Localization service.</param>
    /// <param name="scheduler">UI scheduler.</param>
    /// <param name="workspacePathProvider">Workspace path provider.</param>
    public InputActions(IFlagService flagService, IProPresenterDOFactoryProvider factoryProvider, ILocalization localization, IUiScheduler scheduler, IWorkspacePathProvider workspacePathProvider)
    {
        // CommonInputActions and ProCommon never go through AddGroup. They are not in Collection,
        // so they are not reset, not synced and not watched for DataModified.
        CommonInputActions = new CommonInputActionGroup(string.Empty, this); 
        CommonApplicationCommands.InitializeCommands(CommonInputActions);

        ProCommon = new ProPresenterGroup(string.Empty, this, flagService);
        // Each menu title is inserted into the shared menu-suffix header text.
        ProMenu = new ProMenuGroup(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_APPLICATION_title")), this);
        AddGroup(ProMenu);

        FileMenu = new FileMenuGroup(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_FILE_MENU_title")), this);
        AddGroup(FileMenu);

        EditMenu = new EditMenuGroup(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_EDIT_MENU_title")), this);
        AddGroup(EditMenu);

        PresentationMenu = new PresentationMenuGroup(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_PRESENTATION_MENU_title")), this, flagService);
        AddGroup(PresentationMenu);

        ReflowMenu = new ReflowMenuGroup(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_TOOLBAR_REFLOW_BUTTON_label")), this);
        AddGroup(ReflowMenu);

        EditorMenu = new EditorMenuGroup(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_EDITOR_MENU_title")), this);
        AddGroup(EditorMenu);

        ScreensMenu = new ScreensMenuGroup(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_SCREEN_MENU_title")), this);
        AddGroup(ScreensMenu);

        CalendarMenu = new CalendarMenuGroup(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_CALENDAR_MENU_title")), this);
        AddGroup(CalendarMenu);

        ViewMenu = new ViewMenuGroup(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_VIEW_MENU_title")), this);
        AddGroup(ViewMenu);

        WindowMenu = new WindowMenuGroup(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_WINDOW_MENU_title")), this);
        AddGroup(WindowMenu);

        HelpMenu = new HelpMenuGroup(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_HELP_MENU_title")), this);
        AddGroup(HelpMenu);

        ClearGroups = new ClearGroupGroup(localization.Get("MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title"), this);
        AddGroup(ClearGroups);

        GroupLabels = new GroupLabelGroup(localization.Get("PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label"), this);
        AddGroup(GroupLabels);

        MacroGroups = new MacroGroupsGroup(localization.Get("MAIN_MENU_VIEW_MACROS_title"), this);
        // Macro and prop groups also report changes to their child collections through
        // CollectionDataChanged. Those changes go to the same handler so that added or removed
        // children reach the binding and the undo pruning.
        MacroGroups.CollectionDataChanged += OnDataModified;
        AddGroup(MacroGroups);

        PropGroups = new PropsGroupsGroup(localization.Get("MAIN_MENU_VIEW_PROPS_title"), this);
        PropGroups.CollectionDataChanged += OnDataModified;
        AddGroup(PropGroups);

        _factoryProvider = factoryProvider;
        _scheduler = scheduler;
        _workspacePathProvider = workspacePathProvider;
    }

    private async Task TeardownDocumentSyncerAsync()
    {
        // Save the references because some events will trigger before the disposal happens
        IEntityDocumentSyncer<IKeyMappingDocumentDoc> syncer = _syncer;
        IDisposable changeSubscription = _changeSubscription;

        _syncer = null;
        _changeSubscription = null;

        // Unsubscribe because we do not want to clear our history
        changeSubscription?.Dispose();
        if (syncer is not null)
            await syncer.DisposeAsync();
        // This runs only after the old syncer has been disposed.
        PurgeWorkspaceData();
    }

    private void PurgeWorkspaceData()
    {
        // This suppresses OnDataModified for every group during the reset. One notification is
        // sent at the end instead.
        _ignoreChanges = true;
        ResetAll();
        _ignoreChanges = false;

        // No undo step survives a workspace change.
        UndoStack.Clear();
        // Until the next OnDataModified refills this set, removed actions are not detected and
        // their undo steps stay.
        _undoTargets.Clear();
        _whenKeyMapCollectionChanged.OnNext(Unit.Default);
    }

    private void SetupDocumentSyncer(string configurationPath)
    {
        _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IKeyMappingDocumentDoc>(Pro.CoreApplication.Document.IntrinsicDocumentType.KeyMappings, doc => Bind(_factoryProvider.EntityFactory, doc));
        // A change to the document from elsewhere clears the local undo history, so undo never
        // replays over remote edits.
        _changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _scheduler, RemoteChangeUndo.Explain("KEYMAPPING_PREFERENCES_WINDOW_title"));
    }

    /// <summary>
    /// Resets all input action groups to their default state.
    /// </summary>
    public void ResetAll()
    {
        // Resetting to defaults is not recorded as an undo step.
        using (UndoStack.StartIgnoreContext())
        {
            ProMenu.Reset();
            FileMenu.Reset();
            EditMenu.Reset();
            PresentationMenu.Reset();
            ReflowMenu.Reset();
            EditorMenu.Reset();
            ScreensMenu.Reset();
            CalendarMenu.Reset();
            ViewMenu.Reset();
            WindowMenu.Reset();
            HelpMenu.Reset();
            ClearGroups.Reset();
            GroupLabels.Reset();
            MacroGroups.Reset();
            PropGroups.Reset();
        }
    }

    /// <summary>
    /// Every group added here feeds its DataModified into OnDataModified.
    /// </summary>
    private void AddGroup(InputActionGroupBase group)
    {
        AddInputActionGroup(group);
        group.DataModified += OnDataModified;
    }

    private void OnDataModified()
    {
        if (_ignoreChanges)
            return;

        // Undo steps that point at removed actions are pruned first, then the binding is notified.
        RetireRemovedUndoTargets(UndoStack, _undoTargets, GetAllInputActions());
        _whenKeyMapCollectionChanged.OnNext(Unit.Default);
    }

    // Undo steps are direct references into the hierarchy, so remove any steps
    // whose targets are no longer present anywhere in the tree.
    public static void RetireRemovedUndoTargets(UndoStack stack, HashSet<InputAction> previous, IEnumerable<InputAction> actions)
    {
        // Example: if previous is {A, B, C} and actions is {B, C, D}, steps referencing A are
        // removed and previous becomes {B, C, D}. Duplicate actions collapse in the set. The
        // caller's set is changed in place.
        HashSet<InputAction> current = actions.ToHashSet();

        foreach (InputAction removed in previous.Except(current))
            stack.RemoveStepsReferencing(removed);

        previous.Clear();
        previous.UnionWith(current);
    }

    /// <summary>
    /// Initializes the show-dependent input action groups from the current data store.
    /// </summary>
    public void InitializeShowGroups()
    {
        // Changes raised while the show groups fill are ignored. One notification follows at the
        // end.
        _ignoreChanges = true;
        ClearGroups.Initialize(DataVault.ClearGroups);
        GroupLabels.Initialize(DataVault.GroupLabels);
        MacroGroups.Initilalize(DataVault.MacroGroups);
        PropGroups.Initilalize(DataVault.PropGroupCollection);
        WindowMenu.InitializeWindowedOutput(OutputVault.AudienceScreenArrangementCollection, OutputVault.StageScreenArrangementCollection);

        // The earlier registration is disposed first, so calling this again never leaves two
        // workspace-change handlers registered.
        _changeDirectoryRegistration?.Dispose();
        _changeDirectoryRegistration = _workspacePathProvider.RegisterChange(TeardownDocumentSyncerAsync, SetupDocumentSyncer);
        _ignoreChanges = false;

        _whenKeyMapCollectionChanged.OnNext(Unit.Default);
    }

    /// <summary>
    /// Gets the current document representation.
    /// </summary>
    /// <returns>The intrinsic document, or null if not initialized.</returns>
    public Pro.CoreApplication.Document.IDocument GetDocument()
    {
        // This is null before a workspace is set up and after a teardown.
        if (_syncer is null)
            return null;

        // The snapshot carries the syncer's Id, so DocumentId and the exported document match.
        return new KeyMappingsDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
    }

    /// <summary>
    /// Gets the unique identifier of the document, or <see cref="Guid.Empty"/> if not yet initialized.
    /// </summary>
    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
