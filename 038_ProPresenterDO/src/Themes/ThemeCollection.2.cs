/*
 * Keeps the app's themes in an observable collection, kept sorted by Path, and mirrors them into a
 * folder-like ThemeContainer tree. Loading and saving go through a ThemeEntitySyncer:
 * SetupDocumentSyncer creates it with callbacks that add, remove and relocate themes here, then
 * builds the tree. TeardownDocumentSyncerAsync disposes the syncer and removes every theme. The
 * change-directory registration and RefreshAsync call those two methods in teardown-then-setup
 * order. Local edits (Insert, RenameAsync, RemoveAsync) go to the syncer first when one exists,
 * then update the collection, hook or unhook DataModified, and re-sort.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Common.Dispatcher;
using Pro.DO.Transitions;
using Pro.Common.Mathematics;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.FeatureFlag;
using Pro.DO.Triggering;
using Pro.Entity.Persistence;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Slide.Custom;
using System.CodeDom.Compiler;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Themes
{
	[AsyncDisposable(nameof(_syncer), nameof(_changeDirectoryRegistration))]
	public partial class ThemeCollection : ImmutableObservableCollection<Theme>, IThemeCollection
	{
		/// <summary>
		/// The built-in themes are created on first use, so each is generated only when its
		/// property is read.
		/// </summary>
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

		/// <summary>
		/// Token returned by the change-directory prompt; the AsyncDisposable attribute disposes it
		/// together with _syncer.
		/// </summary>
		private readonly IDisposable _changeDirectoryRegistration;

		private ThemeContainer _themeTree;

		/// <summary>
		/// Null before the first setup and while torn down; every user checks for this, so Insert
		/// and RemoveAsync then change only the in-memory collection and RenameAsync fails.
		/// </summary>
		private ThemeEntitySyncer? _syncer;
		private int _themeCount;

		public event Action<Theme, TemplateSlide>? ThemeDataModified;

		public Theme DefaultTheme => _defaultTheme.Value;

		public Theme DefaultBibleTheme => _bibleTheme.Value;

		public Theme StageTheme => _stageTheme.Value;

		public ThemeContainer ThemeTree
		{
			get => _themeTree;
			[MemberNotNull(nameof(_themeTree))]
			private set => SetValue(ref _themeTree, value);
		}

		public ThemeCollection(
			IProPresenterDOFactoryProvider factoryProvider,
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
			_bibleTheme = new Lazy<Theme>(() => TemplateHelper.GenerateDefaultBibleTheme(_factoryProvider, _transitionDescriptions, _flagService));

			_changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(
				new ChangeDirectoryListener(
					TeardownDocumentSyncerAsync,
					SetupDocumentSyncer));
		}

		/// <summary>
		/// The property name is dropped; listeners receive only the theme and the changed slide.
		/// </summary>
		private void HandleDataModified(string propName, Theme theme, TemplateSlide slide)
		{
			ThemeDataModified?.Invoke(theme, slide);
		}

		private async Task TeardownDocumentSyncerAsync()
		{
			// Cleared before awaiting disposal so calls made during the await find no syncer
			// rather than one being disposed.
			var syncer = _syncer;
			_syncer = null;

			if (syncer != null)
			{
				await syncer.DisposeAsync();
			}

			// Iterates a copy because OnRemoveTheme removes from Collection; each theme is also
			// unsubscribed and disposed.
			foreach (var document in Collection.ToList())
			{
				OnRemoveTheme(document);
			}
		}

		private void SetupDocumentSyncer()
		{
			_syncer = new ThemeEntitySyncer(
				_factoryProvider,
				_transitionDescriptions,
				_flagService,
				_scheduler,
				_actionBinderFactory,
				_collectionStorage,
				_workspaceGeneration,
				theme =>
				{
					Collection.Add(theme);
					OnAddTheme(theme);
				},
				OnRemoveTheme,
				OnRelocateTheme);

			InitializeTree();
		}

		[MemberNotNull(nameof(ThemeTree))]
		private void InitializeTree()
		{
			BuildTree();
		}

		[MemberNotNull(nameof(ThemeTree))]
		public void BuildTree()
		{
			var tree = ThemeContainer.GenerateContainers(this);
			ThemeTree = tree;
		}

		public TemplateSlide FindTemplate(Guid id, string name = "", bool useDefault = true)
		{
			// Slide ID is searched first across all themes, and a whitespace name skips the name
			// search. Example: an unknown ID with name "lyrics" matches a template named "Lyrics";
			// if nothing matches, useDefault true returns DefaultTheme's first slide, otherwise
			// null.
			var template = this.SelectMany(p => p).FirstOrDefault(t => t.Slide.ID == id);
			if (template == null && !string.IsNullOrWhiteSpace(name))
			{
				template = this.SelectMany(p => p).FirstOrDefault(t => t.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
			}

			if (template == null && useDefault)
			{
				template = DefaultTheme[0];
			}

			return template;
		}

		public bool DoesTemplateSlideExist(Guid templateSlideID)
		{
			return FindTemplate(templateSlideID, "", false) != null;
		}

		public bool DoesThemeExist(string name) => Collection.Any(g => g.Name == name);

		public void Add(string themeName, string? path = null)
		{
			Add(themeName, new[] { new TemplateSlide(_factoryProvider, _transitionDescriptions, _flagService, true) }, path);
		}

		public void Add(string themeName, IEnumerable<TemplateSlide> templateSlides, string? path = null)
		{
			Insert(Collection.Count, themeName, templateSlides, path);
		}

		public void Add(string themeName, IEnumerable<CustomSlide> slides, string? path = null)
		{
			Add(
				themeName,
				slides.Select(s => new TemplateSlide(_factoryProvider, s, _flagService, false)),
				path);
		}

		public void Insert(int index, string themeName, IEnumerable<TemplateSlide> templateSlides, string? path = null)
		{
			// An index outside 0..Count, both ends allowed, is ignored without error. The final
			// position depends on Path, not index, because OnAddTheme re-sorts right after the
			// insert.
			if (!MathHelper.IsInRangeInclusive(index, 0, Collection.Count))
			{
				return;
			}

			path = path ?? themeName;

			var theme = new Theme(_factoryProvider, _transitionDescriptions, _flagService, themeName, path);
			// Adding the initial slides inside this context keeps them off the theme's undo stack;
			// the syncer learns of the theme before it appears in the collection.
			using (theme.UndoStack.StartIgnoreContext())
			{
				theme.Add(templateSlides);
				_syncer?.Add(theme);
				Collection.Insert(index, theme);
				OnAddTheme(theme);
			}
		}

		private void OnAddTheme(Theme theme)
		{
			theme.DataModified += HandleDataModified;
			Sort();
		}

		private void OnRemoveTheme(Theme theme)
		{
			theme.DataModified -= HandleDataModified;

			theme.Dispose();
			Collection.Remove(theme);
		}

		private void OnRelocateTheme()
		{
			// sort the collection first so when we make the tree we are sorted appropriately
			// this is necessary if the theme name came first and we renamed it to be first so the
			// container will be in the order of the container path not the order of the theme path
			Sort();
			BuildTree();
		}

		private void UpdateTheme(string propName, Theme theme)
		{
			// Total slide count over all themes; the change notification fires only when it
			// differs from the last stored total.
			var count = this.Sum(t => t.Count);
			if (_themeCount != count)
			{
				OnPropertyChanged(propName); // get the whole collection changed to update the UI
			}

			_themeCount = count;
		}

		public async Task<DocumentRelocation> RenameAsync(Theme theme, string newName)
		{
			// Name validation runs before the syncer check, so an invalid name is reported even
			// with no syncer.
			var reason = LibraryHelper.InvalidManagedDocumentNameReason(newName);
			if (reason is { } nameReason)
			{
				return DocumentRelocation.InvalidName(nameReason);
			}

			if (_syncer is null)
			{
				return DocumentRelocation.Failed;
			}

			var relocation = await _syncer.RenameAsync(theme, newName);
			// Only a successful rename re-sorts and rebuilds the tree; other outcomes are returned
			// unchanged.
			if (relocation.Outcome is DocumentRelocationOutcome.Success)
			{
				OnRelocateTheme();
			}

			return relocation;
		}

		public async Task<bool> RemoveAsync(Theme theme)
		{
			// A syncer refusal leaves the theme in place; without a syncer the theme is removed
			// locally only.
			if (_syncer is { } syncer && !await syncer.RemoveAsync(theme))
			{
				return false;
			}

			OnRemoveTheme(theme);
			return true;
		}

		public async Task RefreshAsync()
		{
			await TeardownDocumentSyncerAsync();
			SetupDocumentSyncer();

            OnRefresh();
		}

		protected virtual void OnRefresh()
		{ }

		public void Sort()
		{
			var comparer = new NaturalStringComparer();
			// Selection sort on Path that moves items with Collection.Move, so observers see moves
			// instead of a reset; a pair is reordered only when the left Path compares greater.
			Collection.SelectionSort((lhs, rhs) => comparer.Compare(lhs.Path, rhs.Path) > 0, Collection.Move);
		}
	}
}
