/*
 * Holds every group of input actions and keeps them in step with the workspace's key mappings
 * document. The constructor builds the menu groups and the show-content groups with localized
 * titles. AddGroup routes each group's DataModified event to one subject that KeyMappingBinding
 * observes. InitializeShowGroups fills the show-content groups from the data vaults and registers
 * with the workspace path provider. On a path change that registration tears down the current
 * document syncer and builds a new one. Bulk operations raise _ignoreChanges to silence per-item
 * notifications, then emit a single change notification.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.Logging;
using Pro.Common.Extensions;
using Pro.Common.FeatureFlag;
using Pro.DO;
using Pro.DO.InputActionMap;
using Pro.Entity;
using Pro.DO.Documents.SyncDataLoader;
using Pro.Localization.Services;
using Pro.Common.ObjectBinding;
using Pro.Common.Stepper;
using Pro.UI.InputActions;
using ProPresenter.DO.DependencyInjection;
using Pro.Common.Dispatcher;
using Pro.Common.Collections;
using Pro.UI.Commands;
using System.Reactive;
using System.Threading.Tasks;
using Pro.Entity.Persistence;
using Pro.Entity.Serialization;
using Pro.Entity.Serialization.PatchSerialization;
using ProPresenter.DO.Documents.Sync;
using ProPresenter.DO.Extensions;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.Common;
using Pro.Entity.BLL;
using Pro.Common.Components.Reversibility;
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.InputActionMap;


[AsyncDisposable(new[] { nameof(_changeDirectoryRegistration), nameof(_syncer), nameof(_changeSubscription) })]
public partial class InputActions : InputActionGroupCollectionBase, IInputActions
{
	#region Internal Data

	// True only during PurgeWorkspaceData and InitializeShowGroups, so their many group changes do
	// not each push a notification.
	private bool _ignoreChanges;
	// Null until SetupDocumentSyncer runs and again after teardown. While it is null, GetDocument
	// returns null and DocumentId is Guid.Empty.
	private IEntityDocumentSyncer<IKeyMappingDocumentDoc>? _syncer;
	private readonly IProPresenterDOFactoryProvider _factoryProvider;
	private readonly IUiScheduler _scheduler;
	private readonly IWorkspacePathProvider _workspacePathProvider;
	// Replaced on every InitializeShowGroups call; the previous registration is disposed first.
	private IDisposable? _changeDirectoryRegistration;
	private IDisposable? _changeSubscription;

	#endregion

	#region Create

	// Used as the syncer's binder callback for each document it loads. The binding gets the change
	// subject, a way to list every action, and the document's Keymappings collection.
	private IReadOnlyObjectBinder Bind(IEntityFactory entityFactory, IKeyMappingDocument document)
	{
		return KeyMappingBinding.Create(
			this,
			l => l._whenKeyMapCollectionChanged,
			l => l.GetAllInputActions(),
			entityFactory,
			_scheduler,
			document.Keymappings);
	}

	// Prop and macro groups contain nested groups, so their children are flattened one level. A
	// null Children yields nothing. Other groups are enumerated directly.
	private IEnumerable<InputAction> GetAllInputActions()
	{
		foreach (var group in Collection)
		{
			if (group is PropsGroupsGroup pgg)
			{
				foreach (var input in pgg.Children?.SelectMany(g => g) ?? [])
				{
					yield return input;
				}
			}
			else if (group is MacroGroupsGroup mgg)
			{
				foreach (var input in mgg.Children?.SelectMany(g => g) ?? [])
				{
					yield return input;
				}
			}
			else
			{
				foreach (var input in group)
				{
					yield return input;
				}
			}
		}
	}
	#endregion

	#region Main Menu Actions

	public CommonInputActionGroup CommonInputActions { get; }

	#endregion

	#region Common Actions

	public ProPresenterGroup ProCommon { get; }

	#endregion

	#region Main Menu

	public ProMenuGroup ProMenu { get; }

	#endregion

	#region File

	public FileMenuGroup FileMenu { get; }

	#endregion

	#region Edit

	public EditMenuGroup EditMenu { get; }

	#endregion

	#region Presentation

	public PresentationMenuGroup PresentationMenu { get; }

	#endregion

	#region Editor Menu Actions

	public EditorMenuGroup EditorMenu { get; }

	#endregion

	#region Reflow Menu Actions

	public ReflowMenuGroup ReflowMenu { get; }

	#endregion

	#region Screens

	public ScreensMenuGroup ScreensMenu { get; }

	#endregion

	#region Calendar

	public CalendarMenuGroup CalendarMenu { get; }

	#endregion

	#region View

	public ViewMenuGroup ViewMenu { get; }

	#endregion

	#region Window

	public WindowMenuGroup WindowMenu { get; }

	#endregion

	#region Help

	public HelpMenuGroup HelpMenu { get; }

	#endregion

	#region ClearGroups

	public ClearGroupGroup ClearGroups { get; }

	#endregion

	#region Group Labels

	public GroupLabelGroup GroupLabels { get; }

	#endregion

	#region Macros

	public MacroGroupsGroup MacroGroups { get; }

	#endregion

	#region Props

	public PropsGroupsGroup PropGroups { get; }

	#endregion

	#region Constructors
	

	// Groups are registered through AddGroup in the order shown. CommonInputActions and ProCommon
	// are not registered, so their changes do not reach OnDataModified. Menu titles insert each
	// localized menu name into a shared suffix string.
	public InputActions(
		IFlagService flagService,
		IProPresenterDOFactoryProvider factoryProvider,
		Pro.Localization.Services.ILocalization localization, IUiScheduler scheduler, IWorkspacePathProvider workspacePathProvider)
	{
		//create common actions
		CommonInputActions = new CommonInputActionGroup(string.Empty, this);
		// Registers the shared application commands into the common group right after it is built.
		CommonApplicationCommands.InitializeCommands(CommonInputActions);

		// general
		ProCommon = new(string.Empty, this, flagService);

		//create main menu actions
		ProMenu = new(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_APPLICATION_title")), this);
		AddGroup(ProMenu);

		// File
		FileMenu = new(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_FILE_MENU_title")), this);
		AddGroup(FileMenu);

		// edit
		EditMenu = new(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_EDIT_MENU_title")), this);
		AddGroup(EditMenu);

		// presentation
		PresentationMenu = new(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_PRESENTATION_MENU_title")), this, flagService);
		AddGroup(PresentationMenu);

		// Reflow
		ReflowMenu = new(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_TOOLBAR_REFLOW_BUTTON_label")), this);
		AddGroup(ReflowMenu);

		// Editor
		EditorMenu = new(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_EDITOR_MENU_title")), this);
		AddGroup(EditorMenu);

		// Screens
		ScreensMenu = new(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_SCREEN_MENU_title")), this);
		AddGroup(ScreensMenu);

		// Calendar
		CalendarMenu = new(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_CALENDAR_MENU_title")), this);
		AddGroup(CalendarMenu);

		//view
		ViewMenu = new(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_VIEW_MENU_title")), this);
		AddGroup(ViewMenu);

		// window
		WindowMenu = new(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_WINDOW_MENU_title")), this);
		AddGroup(WindowMenu);

		// Help
		HelpMenu = new(localization.Get("KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title", localization.Get("MAIN_MENU_HELP_MENU_title")), this);
		AddGroup(HelpMenu);

		//clear groups
		ClearGroups = new(localization.Get("MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title"), this);
		AddGroup(ClearGroups);

		// group labels
		GroupLabels = new(localization.Get("PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label"), this);
		AddGroup(GroupLabels);

		//macros
		MacroGroups = new(localization.Get("MAIN_MENU_VIEW_MACROS_title"), this);
		// Macro and prop groups also report changes in their nested collections, which feed the
		// same notification path.
		MacroGroups.CollectionDataChanged += OnDataModified;
		AddGroup(MacroGroups);

		//props
		PropGroups = new(localization.Get("MAIN_MENU_VIEW_PROPS_title"), this);
		PropGroups.CollectionDataChanged += OnDataModified;
		AddGroup(PropGroups);

		// The dependencies are stored last; the constructor itself does not use them.
		_factoryProvider = factoryProvider;
		_scheduler = scheduler;
		_workspacePathProvider = workspacePathProvider;
	}

	#endregion

	#region Notifications

	/// <summary>
	/// An observable that fires when the key mappings change.
	/// </summary>
	private Subject<Unit> _whenKeyMapCollectionChanged = new();

	#endregion

	#region Undo / Redo

	/// <summary>
	/// Undo/Redo stack.
	/// </summary>
	public UndoStack UndoStack { get; } = new UndoStack();

	#endregion

	#region KSData

	// Both fields are read into locals and cleared before anything is disposed. This means that
	// during the await, GetDocument and DocumentId already see no syncer. The subscription is
	// disposed before the syncer, so undo clearing stops first.
	private async Task TeardownDocumentSyncerAsync()
	{
		var syncer = _syncer;
		var subscription = _changeSubscription;
		_syncer = null;
		_changeSubscription = null;

		subscription?.Dispose();

		if (syncer != null)
		{
			await syncer.DisposeAsync();
		}

		PurgeWorkspaceData();
	}

	// Resets every group with notifications muted and clears undo history. One notification then
	// lets the binding see the reset state.
	private void PurgeWorkspaceData()
	{
		_ignoreChanges = true;

		ResetAll();

		_ignoreChanges = false;
		UndoStack.Clear();

		_whenKeyMapCollectionChanged.OnNext(Unit.Default);
	}

	// Creates the syncer for the intrinsic key-mappings document, binding each loaded document to
	// this object. The undo-stack subscription must follow the assignment because it reads
	// _syncer.Document.
	private void SetupDocumentSyncer(string configurationPath)
	{
		_syncer = _factoryProvider.EntityDocumentSyncerFactory
			.CreateIntrinsicSyncer<IKeyMappingDocumentDoc>(
				IntrinsicDocumentType.KeyMappings,
				doc => Bind(_factoryProvider.EntityFactory, doc));

		_changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _scheduler);
	}

	#endregion

	#region Public 
	// Runs inside the undo stack's ignore context, so these resets are not recorded as undoable
	// steps. CommonInputActions and ProCommon are not reset here.
	public void ResetAll()
	{
		using (UndoStack.StartIgnoreContext())
		{
			//ResetAll main menu items
			ProMenu.Reset();

			//file
			FileMenu.Reset();

			//edit
			EditMenu.Reset();

			//presentation
			PresentationMenu.Reset();

			//reflow
			ReflowMenu.Reset();

			//editor
			EditorMenu.Reset();

			//screens
			ScreensMenu.Reset();

			//calendar
			CalendarMenu.Reset();

			//view
			ViewMenu.Reset();

			//window
			WindowMenu.Reset();

			//help
			HelpMenu.Reset();

			//clear groups
			ClearGroups.Reset();

			//group labels
			GroupLabels.Reset();

			//macros
			MacroGroups.Reset();

			//Props
			PropGroups.Reset();
		}
	}

	#endregion	

	#region private

	/// <summary>
	/// Adds the group and listens for changes to its data.
	/// </summary>
	/// <param name="group"></param>
	private void AddGroup(InputActionGroupBase group)
	{
		// The DataModified subscription is never removed.
		base.AddInputActionGroup(group);

		group.DataModified += OnDataModified;
	}

	// Shared handler for all registered groups and for the macro and prop collection events; it is
	// silenced while _ignoreChanges is true.
	private void OnDataModified()
	{
		if (_ignoreChanges)
		{
			return;
		}

		_whenKeyMapCollectionChanged.OnNext(System.Reactive.Unit.Default);
	}

	// Fills the show-content groups and the window output actions with notifications muted. It
	// disposes any earlier path registration before registering teardown and setup callbacks, so
	// repeated calls keep only one registration. A single notification follows.
	public void InitializeShowGroups()
	{
		_ignoreChanges = true;
		ClearGroups.Initialize(DataVault.ClearGroups);
		GroupLabels.Initialize(DataVault.GroupLabels);
		MacroGroups.Initilalize(DataVault.MacroGroups);
		PropGroups.Initilalize(DataVault.PropGroupCollection);

		WindowMenu.InitializeWindowedOutput(
			OutputVault.AudienceScreenArrangementCollection,
			OutputVault.StageScreenArrangementCollection);

		_changeDirectoryRegistration?.Dispose();
		_changeDirectoryRegistration =
			_workspacePathProvider.RegisterChange(TeardownDocumentSyncerAsync, SetupDocumentSyncer);
		_ignoreChanges = false;
		
		_whenKeyMapCollectionChanged.OnNext(System.Reactive.Unit.Default);
	}

	public IDocument? GetDocument()
	{
		if (_syncer == null)
		{
			return null;
		}

		// Builds a new document from a full snapshot of the synced document, tagged with the
		// syncer's id.
		var snapshot = _syncer.Document.ExportFullSnapshot();

		return new KeyMappingsDocument(snapshot, _syncer.Id);
	}

	public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

	#endregion
}
