/*
 * Keeps the presentation theme for the RALVAVIA display in two-way sync with an intrinsic document
 * of the same type. Bind pairs each presentation value (Display, License, DisplayType, the first
 * template slide and Layout) with a field of the document, converting display types between the
 * settings and entity enums. The constructor gives the workspace path provider a teardown and a
 * setup callback. Teardown disposes the syncer and its subscription, then empties the slides and
 * undo stacks. Setup creates a syncer that uses Bind as its binding callback and clears both undo
 * stacks when the document changes. Serialize and GetDocument export the current state.
 */
using System.Reactive.Disposables;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.RALVAVIA;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Workspaces;
using Pro.CoreApplication.Document;
using Pro.Common.FeatureFlag;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.DO;
using IDocument = Pro.CoreApplication.Document.IDocument;

namespace ProPresenter.DO.Presentation;

public class RALVAVIAPresentation : Theme, ICCLIPresentation
{
    /// <summary>
    /// Each Bind call takes a presentation change stream, a document change stream, a
    /// presentation-to-document writer and a document-to-presentation writer. The collection
    /// binding treats only the slide at index 0 as the template.
    /// </summary>
    public static ObjectBinder<RALVAVIAPresentation, IRalvaviaDocument> Bind(
        IUiScheduler scheduler,
        IProPresenterDOFactoryProvider factoryProvider,
        IActionBinderFactory actionBinderFactory,
        RALVAVIAPresentation left,
        IRalvaviaDocument document)
    {
        var entityFactory = factoryProvider.EntityFactory;
        return new ObjectBinder<RALVAVIAPresentation, IRalvaviaDocument>(left, document)
            .Bind(
                l => l.WhenPropertyChanges(nameof(Display)),
                r => r.EnableRalvaviaDisplay.WhenValueChanges,
                (l, r) => r.EnableRalvaviaDisplay.Set(l.Display),
                (r, l) => l.Display = r.EnableRalvaviaDisplay.Value)
            .Bind(
                l => l.WhenPropertyChanges(nameof(License)),
                r => r.RalvaviaLicense.WhenValueChanges,
                (l, r) => r.RalvaviaLicense.Set(l.License),
                (r, l) => l.License = r.RalvaviaLicense.Value)
            .Bind(
                l => l.WhenPropertyChanges(nameof(DisplayType)),
                r => r.DisplayType.WhenValueChanges,
                (l, r) => r.DisplayType.Set(ToEntityDisplayType(l.DisplayType)),
                (r, l) => l.DisplayType = ToDisplayType(r.DisplayType.Value))
            .Bind(
                l => l.WhenCollectionChanges(),
                r => r.Template.WhenValueChanges,
                (l, r) =>
                {
                    // An empty slide collection leaves the document's template as it is rather
                    // than writing an empty one.
                    if (l.Count < 1)
                    {
                        return;
                    }

                    // Each collection change creates a fresh slide entity, stores it as the
                    // document's template, and seeds a nested binder from slide 0 into it.
                    var template = entityFactory.Create<ITemplate.Types.ISlide>();
                    r.Template.Set(template);
                    var templateCollection = TemplateSlide.CreateBinder(
                        scheduler,
                        actionBinderFactory,
                        l[0],
                        template);
                    templateCollection.InitializeRightFromLeft();

                    // The nested binder is not kept in a field; it is handed to the template
                    // entity through RegisterLinkedDisposable.
                    template.RegisterLinkedDisposable(templateCollection);
                },
                (r, l) =>
                {
                    // With no slide present, a new TemplateSlide is inserted at index 0 so the
                    // document's template always has a target. It is built with the collection's
                    // own transition descriptions and flag service.
                    if (l.Count < 1)
                    {
                        l.Insert(0, new TemplateSlide(factoryProvider, l.TransitionDescriptions, l.FlagService, false));
                    }

                    var templateCollection = TemplateSlide.CreateBinder(
                        scheduler,
                        actionBinderFactory,
                        l[0],
                        r.Template.Value);
                    templateCollection.InitializeLeftFromRight();

                    r.Template.Value.RegisterLinkedDisposable(templateCollection);
                },
                scheduler.Scheduler,
                scheduler.Scheduler)
            .Bind(
                l => l.WhenPropertyChanges(nameof(Layout)),
                r => r.Layout.WhenValueChanges,
                (l, r) =>
                {
                    var layout = factoryProvider.EntityFactory.Create<ICopyrightLayout>();
                    r.Layout.Set(layout);
                    var layoutBinder = l.Layout.Bind(layout, scheduler);
                    layoutBinder.InitializeRightFromLeft();

                    layout.RegisterLinkedDisposable(layoutBinder);
                },
                (r, l) =>
                {
                    var layoutBinder = l.Layout.Bind(r.Layout.Value, scheduler);
                    layoutBinder.InitializeLeftFromRight();

                    r.Layout.Value.RegisterLinkedDisposable(layoutBinder);
                });
    }

    /// <summary>
    /// Unknown values fall back to First, and the mirror below falls back to FirstSlide, so the
    /// four known values round-trip exactly.
    /// </summary>
    private static Settings.RALVAVIADisplayType ToDisplayType(IRalvaviaDocument.Types.DisplayType value) => value switch
    {
        IRalvaviaDocument.Types.DisplayType.FirstSlide => Settings.RALVAVIADisplayType.First,
        IRalvaviaDocument.Types.DisplayType.LastSlide => Settings.RALVAVIADisplayType.Last,
        IRalvaviaDocument.Types.DisplayType.FirstAndLastSlide => Settings.RALVAVIADisplayType.FirstAndLast,
        IRalvaviaDocument.Types.DisplayType.AllSlides => Settings.RALVAVIADisplayType.AllSlides,
        _ => Settings.RALVAVIADisplayType.First
    };

    private static IRalvaviaDocument.Types.DisplayType ToEntityDisplayType(Settings.RALVAVIADisplayType ralvaViaDisplayType) =>
        ralvaViaDisplayType switch
        {
            Settings.RALVAVIADisplayType.First => IRalvaviaDocument.Types.DisplayType.FirstSlide,
            Settings.RALVAVIADisplayType.Last => IRalvaviaDocument.Types.DisplayType.LastSlide,
            Settings.RALVAVIADisplayType.FirstAndLast => IRalvaviaDocument.Types.DisplayType.FirstAndLastSlide,
            Settings.RALVAVIADisplayType.AllSlides => IRalvaviaDocument.Types.DisplayType.AllSlides,
            _ => IRalvaviaDocument.Types.DisplayType.FirstSlide
        };

    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _uiScheduler;
    private readonly IActionBinderFactory _actionBinderFactory;
    private readonly IDisposable _changeDirectoryRegistration;
    /// <summary>
    /// _syncer and _changeSubscription are null from teardown until the next setup; GetDocument and
    /// DocumentId check for this.
    /// </summary>
    private IEntityDocumentSyncer<IRalvaviaDocumentDoc>? _syncer;
    private string _license = string.Empty;
    private Settings.RALVAVIADisplayType _displayType;
    /// <summary>
    /// Display is on before any document has been bound.
    /// </summary>
    private bool _display = true;
    private IDisposable? _changeSubscription;

    public string License
    {
        get => _license;
        set => SetValue(nameof(License), ref _license, value, () => OnDataModified(nameof(License)));
    }

    public Settings.RALVAVIADisplayType DisplayType
    {
        get => _displayType;
        set => SetValue(nameof(DisplayType), ref _displayType, value, () => OnDataModified(nameof(DisplayType)));
    }

    public bool Display
    {
        get => _display;
        set => SetValue(nameof(Display), ref _display, value, () => OnDataModified(nameof(Display)));
    }

    /// <summary>
    /// Layout is taken once at construction from general.RALVAVIALayoutData and never reassigned.
    /// </summary>
    public ICCLILayoutData Layout { get; }

    public RALVAVIAPresentation(
        IProPresenterDOFactoryProvider factoryProvider,
        ITransitionDescriptionCollection transitionDescriptions,
        IFlagService flagService,
        IUiScheduler uiScheduler,
        IActionBinderFactory actionBinderFactory,
        IGeneral general,
        IWorkspacePathProvider workspacePathProvider) : base(factoryProvider, transitionDescriptions, flagService)
    {
        _factoryProvider = factoryProvider;
        _uiScheduler = uiScheduler;
        _actionBinderFactory = actionBinderFactory;
        // Construction runs inside the ignore context so assigning Layout and registering handlers
        // is not recorded as undoable steps.
        using (UndoStack.StartIgnoreContext())
        {
            Layout = general.RALVAVIALayoutData;

            // rebuild the document syncer whenever the workspace path changes
            _changeDirectoryRegistration =
                workspacePathProvider.RegisterChange(TeardownDocumentSyncerAsync, SetupDocumentSyncer);

            // listen for changes on the presentation itself
            DataModified += RALVAVIAPresentation_DataModified;
        }
    }

    private async Task TeardownDocumentSyncerAsync()
    {
        // Both fields are captured and nulled before the await, so code running during disposal
        // sees no syncer and cannot reach one that is being disposed.
        var syncer = _syncer;
        var subscription = _changeSubscription;

        _syncer = null;
        _changeSubscription = null;
        // The subscription goes first, which stops the undo-clearing handlers before the syncer is
        // disposed.
        subscription?.Dispose();
        if (syncer is not null)
        {
            await syncer.DisposeAsync();
        }

        // Purging runs after the syncer is disposed, so the slides are cleared with no document
        // attached.
        PurgeWorkspaceData();
    }

    private void PurgeWorkspaceData()
    {
        // Clear is not recorded as undoable, and both undo stacks are then emptied so no step
        // refers to the previous workspace's data.
        using (UndoStack.StartIgnoreContext())
        {
            Clear();
            UndoStack.Clear();
            Layout.UndoStack.Clear();
        }
    }

    private void SetupDocumentSyncer(string configurationPath)
    {
        // The syncer calls Bind with each document it provides, binding this presentation to it.
        _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IRalvaviaDocumentDoc>(
            IntrinsicDocumentType.RALVAVIA,
            doc => Bind(_uiScheduler, _factoryProvider, _actionBinderFactory, this, doc));

        // Both the presentation's and the layout's undo stacks are cleared when the document
        // changes. They are grouped so teardown disposes both at once.
        _changeSubscription = new CompositeDisposable(
            _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _uiScheduler),
            _syncer.Document.ClearUndoStackWhenChangeHappened(Layout.UndoStack, _uiScheduler));
    }

    private void UpdateSyncedFile()
    {
    }

    /// <summary>
    /// Template comes from the first slide and is null when there are no slides.
    /// </summary>
    public RALVAVIADocument Serialize()
    {
        return new RALVAVIADocument()
        {
            ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
            RalvaviaLicense = License,
            DisplayType = DisplayType.ToProtoDisplayType(),
            EnableRalvaviaDisplay = Display,
            Template = this.FirstOrDefault()?.Serialize(),
            Layout = this.Layout.Serialize()
        };
    }

    private void RALVAVIAPresentation_DataModified(string? propName, Theme? theme, TemplateSlide? slide) => UpdateSyncedFile();

    internal void Save()
    {
        UpdateSyncedFile();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Disposal of the syncer is started through ExecuteOrCrash on the UI scheduler and not
            // awaited, so Dispose can return before it finishes.
            _syncer?.DisposeAsync().ExecuteOrCrash(_uiScheduler);
            _changeSubscription?.Dispose();
            _changeDirectoryRegistration.Dispose();
        }

        base.Dispose(disposing);
    }
    public IDocument? GetDocument()
    {
        // Before any syncer exists this returns null; otherwise it wraps a full snapshot of the
        // synced document with the syncer's id.
        return _syncer == null 
            ? null
            : new Pro.CoreApplication.Document.Intrinsic.RALVAVIADocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
    }

    /// <summary>
    /// Guid.Empty stands for "no syncer set up".
    /// </summary>
    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
