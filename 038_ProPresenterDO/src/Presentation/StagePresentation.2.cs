/*
 * Holds the stage layouts as slide cues in one arrangement group and keeps them in two-way sync
 * with a stored stage document entity. SetupDocumentSyncer creates the syncer and
 * TeardownDocumentSyncerAsync removes it; both are handed to the change-directory prompt as
 * callbacks. Teardown also removes every cue and clears the undo history. Bind links the cue
 * collection to the entity's layout list in both directions, binds each cue to its own layout
 * entity, and publishes StageLayoutsSynchronized after each pass. Every data modification
 * publishes the current layout IDs and names through Save.
 */
namespace ProPresenter.DO.Presentation
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reactive.Concurrency;
    using System.Reactive.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows;
    using Pro.Common;
    using Pro.Common.Components.Reversibility;
    using Pro.Common.Dispatcher;
    using Pro.Common.FeatureFlag;
    using Pro.Common.ObjectBinding;
    using Pro.Common.SourceGenerator.Attributes;
    using Pro.Common.Time;
    using Pro.Common.Time.Timer;
    using Pro.Common.Utility;
    using Pro.CoreApplication.Document.Intrinsic;
    using Pro.DO.Transitions;
    using Pro.DO.Utility;
    using Pro.Entity;
    using Pro.Entity.Collections;
    using Pro.Entity.Extensions;
    using Pro.Entity.Factory;
    using static Pro.Entity.IStage.Types;
    using IDocument = Pro.Entity.IStage.Types.IDocument;
    using ILayout = Pro.Entity.IStage.Types.ILayout;
    using Pro.Entity.Persistence;
    using Pro.Localization;
    using Pro.Serialization.DataManagement;
    using static Pro.SerializationInterop.RVProtoData.Stage.Types;
    using Layout = Pro.SerializationInterop.RVProtoData.Stage.Types.Layout;
    using Pro.UI.DialogService;
    using ProPresenter.DO.Arrangements;
    using ProPresenter.DO.ChangeDirectory;
    using ProPresenter.DO.Cues;
    using ProPresenter.DO.DependencyInjection;
    using ProPresenter.DO.Events;
    using ProPresenter.DO.Extensions;
    using ProPresenter.DO.OutputConfiguration;
    using ProPresenter.DO.Settings;
    using ProPresenter.DO.Slide;
    using ProPresenter.DO.Slide.Custom;
    using ProPresenter.DO.Themes;
    using ProPresenter.DO.Workspaces;

    [AsyncDisposable(new[] { "_syncer", "_changeSubscription", "_changeDirectoryRegistration" })]
    public partial class StagePresentation : CustomPresentation, IDocumentProvider
    {
        private readonly IApplicationEventPublisher _eventPublisher;
        // Records which layout entity each cue is bound to, so that syncing from the document
        // matches cues by binding rather than by ID; weak keys let a removed cue be collected
        // without an explicit removal here.
        private readonly ConditionalWeakTable<SlideCue, ILayout> _boundLayouts = new();

        // Null until SetupDocumentSyncer runs and again after teardown; GetDocument returns null
        // and DocumentId returns Guid.Empty in that state.
        private IEntityDocumentSyncer<IDocumentDoc>? _syncer;
        private readonly IUiScheduler _scheduler;
        private readonly IDisposable _changeDirectoryRegistration;
        private IDisposable? _changeSubscription;

        protected override bool HasVariableSlideSizes => true;

        protected IFlagService FlagService { get; }

        /// <summary>
        /// Gets a readonly collection of the <see cref="SlideCue"/> that represents each layout.
        /// </summary>
        public IEnumerable<SlideCue> Layouts => Cues;

        public StagePresentation(
            IApplicationEventPublisher eventPublisher,
            IApp app,
            ITimerFactory timerFactory,
            IProPresenterDOFactoryProvider factoryProvider,
            ITransitionDescriptionCollection transitionDescriptions,
            IFlagService flagService,
            IUiScheduler scheduler,
            IMessageDialogService messageDialogService,
            ICurrentTime currentTime,
            IChangeDirectoryPrompt changeDirectoryPrompt)
            : base(app, timerFactory, factoryProvider, transitionDescriptions, messageDialogService, currentTime, null)
        {
            _eventPublisher = eventPublisher;
            // Adding the default group inside an ignore context keeps the newly built presentation
            // from starting with an undoable step.
            using (this.UndoStack.StartIgnoreContext())
            {
                FlagService = flagService;
                _scheduler = scheduler;
                ArrangementGroups.AddArrangementGroup(new Pro.DO.Label.GroupLabel(DefaultGroupName));
                // The syncer is not created here; the registered listener supplies the setup and
                // teardown callbacks.
                _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(
                    new ChangeDirectoryListener(
                        TeardownDocumentSyncerAsync,
                        SetupDocumentSyncer));
                this.DataModified += OnDataModified;
            }
        }

        private void OnDataModified(IPresentation presentation)
        {
            Save();
        }

        // The fields are cleared before the await, so GetDocument and DocumentId already report no
        // document while disposal is still running; the change subscription is disposed before the
        // syncer.
        private async Task TeardownDocumentSyncerAsync()
        {
            var syncer = _syncer;
            var changeSubscription = _changeSubscription;
            _syncer = null;
            _changeSubscription = null;
            changeSubscription?.Dispose();
            if (syncer != null)
            {
                await syncer.DisposeAsync();
            }

            // Cues are removed without recording undo steps and the history is then cleared, so no
            // undo can bring back layouts from the previous document.
            using var _ = UndoStack?.StartIgnoreContext();
            RemoveCues(Cues);
            UndoStack?.Clear();
        }

        private void SetupDocumentSyncer()
        {
            // Restores the default group when none exists, without recording an undo step, so
            // layouts coming from the document have a group to go into.
            if (ArrangementGroups.Count == 0)
            {
                using var ignoreContext = UndoStack.StartIgnoreContext();
                ArrangementGroups.AddArrangementGroup(new Pro.DO.Label.GroupLabel(DefaultGroupName));
            }

#pragma warning disable CA2000 // Dispose objects before losing scope - the syncer will be disposed by the object
            // Loads the intrinsic stage document and binds this presentation to it through Bind on
            // the UI scheduler.
            _syncer = FactoryProvider
                .EntityDocumentSyncerFactory
                .CreateIntrinsicSyncer<IDocumentDoc>(
                    Pro.CoreApplication.Document.IntrinsicDocumentType.Stage,
                    doc => Bind(_scheduler, doc),
                    false);
#pragma warning restore CA2000 // Dispose objects before losing scope

            // The subscription is kept so teardown can dispose it before the syncer.
            _changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _scheduler);
        }

        private void SyncFileDeleted(DataClearSource clearSource)
        {
            // Only a removed file reseeds; other clear sources leave the cues as they
            // are. The reseed uses the theme's second template, or the default slide when the
            // theme has fewer than two.
            if (clearSource is DataClearSource.FileRemoved)
            {
                using (UndoStack?.StartIgnoreContext())
                {
                    RemoveCues(Cues, true);
                    // A null result, from a missing theme or one with fewer than two templates, is
                    // passed on to CreateLayoutCue's own fallbacks.
                    AddCue(StageTheme?.ElementAtOrDefault(1));
                }
            }
        }

        public override SlideCue AddCue(TemplateSlide? targetTemplate = null, SlideCue? targetCue = null)
        {
            // Inserts the new cue relative to targetCue through the base InsertCue and returns
            // that same cue.
            var cue = CreateLayoutCue(targetTemplate);
            InsertCue(cue, targetCue);
            return cue;
        }

        private SlideCue CreateLayoutCue(TemplateSlide? targetTemplate = null)
        {
            // Chooses the slide: the given template, else the theme's first template, else a new
            // empty custom slide; a template's slide is cloned rather than used directly.
            var slide = (targetTemplate ?? StageTheme?.FirstOrDefault())?.Slide.Clone()
                        ?? new CustomSlide(FactoryProvider, TransitionDescriptions);
            // Sizes the slide to the first stage screen arrangement's total size; with no
            // arrangement, a 1920 by 1080 primary display gives a 1920 by 1080 slide.
            slide.ChangeSize(
                OutputVault.StageScreenArrangementCollection?.FirstOrDefault()?.TotalSize
                ?? new Pro.Common.Mathematics.Vector2<double>(
                    TargetDisplay.PrimaryDisplay.Width,
                    TargetDisplay.PrimaryDisplay.Height));
            // The template's name is used only when a template was passed in; a slide taken from
            // the theme's first template still gets the localized default layout name.
            return new(FactoryProvider, slide, TransitionDescriptions)
            {
                Name = targetTemplate?.Name
                       ?? LocalizedStrings.Get("EDITOR_STAGE_DEFAULT_LAYOUT_NAME_title", System.Array.Empty<object>())
            };
        }

        // Writes each cue, in cue order, as a layout with its ID, its name and the base slide
        // taken from its SlideAction, which may be null.
        public Pro.SerializationInterop.RVProtoData.Stage.Types.Document SerializeStageDocument()
        {
            var serializedLayoutGroup = new Pro.SerializationInterop.RVProtoData.Stage.Types.Document
            {
                ApplicationInfo = new Pro.DO.Application.ApplicationData(Pro.DO.Application.ApplicationType.ProPresenter).Serialize(),
            };

            foreach (var layout in Cues)
            {
                serializedLayoutGroup.Layouts.Add(
                    new Layout
                    {
                        Uuid = layout.ID.ToUUID(),
                        Name = layout.Name,
                        Slide = layout.SlideAction?.Slide.Serialize().BaseSlide,
                    });
            }

            return serializedLayoutGroup;
        }

        public IReadOnlyObjectBinder<StagePresentation, IDocument> Bind(IUiScheduler scheduler, IDocument stageDocument)
        {
            var binder = new ObjectBinder<StagePresentation, IDocument>(this, stageDocument);
            // Model-to-entity sync runs on CuesChanged; entity-to-model sync runs when the
            // entity's layout collection changes.
            binder.Bind(
                layout => Observable.FromEvent<System.Collections.Specialized.NotifyCollectionChangedEventArgs>(
                    h => layout.ArrangementGroups.CuesChanged += h,
                    h => layout.ArrangementGroups.CuesChanged -= h),
                r => r.Layouts.WhenCollectionChanges,
                (l, r) =>
                {
                    // Entities are matched to cues by UUID; a cue with no match gets a new entity,
                    // bound through BindLayout and filled from the cue.
                    r.Layouts.SynchronizeFrom(l.Cues, (m, e) => m.ID == e.Uuid.Value, m =>
                    {
                        var entity = FactoryProvider.EntityFactory.Create<ILayout>();
                        BindLayout(scheduler, m, entity).InitializeRightFromLeft();
                        return entity;
                    });

                    _eventPublisher.Publish(new StageLayoutsSynchronized());
                },
                (r, l) =>
                {
                    CueCollection layoutCueCollection = l.LayoutGroup().Cues;

                    // DistinctBy keeps only the first entity for each UUID, so a repeated entry
                    // cannot produce two cues.
                    r.Layouts.Items
                     .DistinctBy(e => e.Uuid.Value)
                     .SynchronizeTo(
                        layoutCueCollection,
                        (e, m) => _boundLayouts.TryGetValue(m, out var value) && value == e,
                        (e, i) =>
                        {
                            // A new entity gets a blank custom-slide cue whose content is then
                            // filled from the entity.
                            SlideCue cue = new(FactoryProvider, new CustomSlide(FactoryProvider, TransitionDescriptions), TransitionDescriptions);
                            BindLayout(scheduler, cue, e).InitializeLeftFromRight();

                            var cueGroup = LayoutGroup();
                            // Clamps the insert position: index 5 into a group of 3 cues inserts
                            // at 3, the end.
                            int index = Math.Min(i, cueGroup.Cues.Count);
                            cueGroup.Cues.InsertCues(index, [cue], false);
                        },
                        layoutCueCollection.Move,
                        i =>
                        {
                            // An index past the end of l.Cues is ignored; removal records no undo
                            // step.
                            var cue = l.Cues.ElementAtOrDefault(i);
                            if (cue != null)
                            {
                                using var ignoreContext = l.UndoStack.StartIgnoreContext();
                                l.RemoveCues([cue]);
                            }
                        });

                    _eventPublisher.Publish(new StageLayoutsSynchronized());
                },
                (IScheduler?)null,
                scheduler.Scheduler);

            return binder;
        }

        // Returns the first arrangement group, first creating the default one without an undo step
        // when there is none, so inserts always have a target.
        private CueGroup LayoutGroup()
        {
            var cueGroup = ArrangementGroups.FirstOrDefault();
            if (cueGroup == null)
            {
                using var _ = UndoStack.StartIgnoreContext();
                cueGroup = ArrangementGroups.AddArrangementGroup(new Pro.DO.Label.GroupLabel(DefaultGroupName));
            }

            return cueGroup;
        }

        private ObjectBinder<SlideCue, ILayout> BindLayout(
            IUiScheduler scheduler,
            SlideCue layout,
            ILayout entity)
        {
            // AddOrUpdate replaces any entity bound to this cue earlier, so matching always uses
            // the latest binding.
            var binder = layout.Bind(scheduler, FactoryProvider, entity);
            entity.RegisterLinkedDisposable(binder);
            _boundLayouts.AddOrUpdate(layout, entity);
            return binder;
        }

        internal void Save()
        {
            // Sends subscribers the ID and name of each layout, in cue order.
            _eventPublisher.Publish(new StageLayoutsUpdated(Layouts.Select(l => (l.ID, l.Name))));
        }

        public Pro.CoreApplication.Document.IDocument? GetDocument()
        {
            if (_syncer == null)
            {
                return null;
            }

            // Builds the document from a full snapshot of the synced entity, under the syncer's
            // ID.
            return new StageDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
        }

        public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

        // Source of stage templates for new layouts; null when the data vault has no themes, and
        // overridable by subclasses.
        protected virtual Theme? StageTheme => DataVault.Themes?.StageTheme;
    }
}
