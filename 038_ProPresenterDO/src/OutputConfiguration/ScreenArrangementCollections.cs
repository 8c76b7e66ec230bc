/*
 * Keeps an audience list and a stage list of screen arrangements in two-way sync with one merged
 * collection of screen entities. CreateBinder builds one KeyedListBinding per list, keyed by the
 * arrangement's ID on one side and the entity's Uuid on the other. It wires both into an
 * ObjectBinder: list changes are written out to the entities, and entity changes (added or removed
 * items, or a changed screen type or arrangement) are applied back into the list on the UI
 * scheduler. Entities are split between the two lists by target type, and a screen built from an
 * entity with no outputs yet is configured once, right after its first bind.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Properties;
using static Pro.Entity.IProPresenterScreen.Types;

namespace ProPresenter.DO.OutputConfiguration
{
    /// <summary>
    /// Holds the two lists; an instance of it is the model side of the binder that CreateBinder
    /// returns.
    /// </summary>
    public sealed class ScreenArrangementCollections
    {
        private readonly ScreenArrangementCollectionBase _audience;
        private readonly ScreenArrangementCollectionBase _stage;

        public static IReadOnlyObjectBinder<ScreenArrangementCollections, IMergedCollection<IMergedScreen>> CreateBinder(
            IUiScheduler scheduler,
            IEntityFactory entityFactory,
            IMergedEntityFactory mergedEntityFactory,
            IErrorReporter errorReporter,
            ScreenArrangementCollectionBase audienceArrangementScreens,
            ScreenArrangementCollectionBase stageArrangementScreens,
            IScreenArrangementFactory screenArrangementFactory,
            IMergedCollection<IMergedScreen> mergedScreens)
        {
            // Both keyed bindings are built before the binder so the Write and Apply lambdas can
            // capture them; each holds its own set of screens still waiting for configuration, and
            // both are registered as child disposables of the binder.
            var audience = CreateScreens(audienceArrangementScreens);
            var stage = CreateScreens(stageArrangementScreens);

            var collectionsBinder = new ObjectBinder<ScreenArrangementCollections, IMergedCollection<IMergedScreen>>(new ScreenArrangementCollections(audienceArrangementScreens, stageArrangementScreens), mergedScreens)
                .Bind(
                    model => model.Audience.WhenCollectionChangeArgs(),
                    WhenScreensChange,
                    (model, change, screens) =>
                    {
                        Write(audience, model.Audience, change, screens);
                    },
                    (screens, model) =>
                    {
                        Apply(audience, screens, model.Audience);
                    },
                    scheduler: scheduler.Scheduler)
                .Bind(
                    model => model.Stage.WhenCollectionChangeArgs(),
                    WhenScreensChange,
                    (model, change, screens) =>
                    {
                        Write(stage, model.Stage, change, screens);
                    },
                    (screens, model) =>
                    {
                        Apply(stage, screens, model.Stage);
                    },
                    scheduler: scheduler.Scheduler)
                .RegisterChildDisposable((() => audience))
                .RegisterChildDisposable((() => stage));

            return collectionsBinder;

            // An entity belongs to a list only when its screen type maps to that list's target
            // type; this one test decides which list creates, keeps or drops a screen for it.
            bool Holds(ScreenArrangementCollectionBase list, IMergedScreen entity)
            {
                return entity.ScreenType.Value.ToScreenTargetType() == list.TargetType;
            }

            // A Replace of one arrangement by another with the same ID, for example a Single
            // swapped for a Combined on screen X, is handed to Rebind with the new item instead of
            // the general Write; a null change or any other shape of change takes the general
            // path.
            void Write(KeyedListBinding<ScreenArrangementBase, IMergedScreen> screens,
                ScreenArrangementCollectionBase list, NotifyCollectionChangedEventArgs change, IMergedCollection<IMergedScreen> entities)
            {
                // Fast path for rebinds
                if (change?.Action == NotifyCollectionChangedAction.Replace
                    && change.OldItems is {Count: 1} && change.OldItems[0] is ScreenArrangementBase old
                    && change.NewItems is {Count: 1} && change.NewItems[0] is ScreenArrangementBase @new
                    && @new.ID == old.ID)
                {
                    screens.Rebind(@new, entities);
                    return;
                }

                screens.Write(list, change, entities);
            }

            // Fires on every collection change and on any ScreenType or Arrangement change of the
            // current items; StartWith makes the items present at subscribe time watched before
            // the first change, and Switch drops the watchers on the old item set each time the
            // collection changes.
            IObservable<Unit> WhenScreensChange(IMergedCollection<IMergedScreen> screens)
            {
                return Observable.Merge(
                    screens.WhenCollectionChanges.ToUnit(),
                    screens.WhenCollectionChanges.StartWith(screens.Items).Select(items =>
                        Observable.Merge(items.Select(item => Observable.Merge(item.ScreenType.WhenValueChanges.ToUnit(), item.Arrangement.WhenValueChanges.ToUnit()))))
                        .Switch());
            }

            // The list's synchronization scope wraps the whole Apply and is disposed even if Apply
            // throws.
            void Apply(KeyedListBinding<ScreenArrangementBase, IMergedScreen> screens, IMergedCollection<IMergedScreen> entities, ScreenArrangementCollectionBase list)
            {
                using (list.BeginSynchronization())
                {
                    screens.Apply(entities, list);
                }
            }

            // A bound screen fits only while its entity still belongs to this list and the
            // entity's arrangement case matches the screen's class; for example, a Combined entity
            // against a SingleScreenArrangement gives false, and an unknown arrangement always
            // gives false.
            bool Fits(ScreenArrangementCollectionBase list, ScreenArrangementBase screen, IMergedScreen entity)
            {
                return Holds(list, entity) && entity.Arrangement.Value switch
                {
                    IArrangement.IArrangementSingle => screen is SingleScreenArrangement,
                    IArrangement.IArrangementCombined => screen is CombinedScreenArrangement,
                    IArrangement.IArrangementEdgeBlend => screen is EdgeBlendScreenArrangement,
                    _ => false
                };
            }

            void Configure(ScreenArrangementBase screen, IMergedScreen entity, IMergedCollection<IMergedScreen> screens)
            {
                // Only the screen with the fixed default audience ID can get a real device, and
                // only when DefaultAudienceDisplay finds one; otherwise every unconfigured output
                // gets a placeholder.
                if (screen.ID == DefaultAudienceScreenId && DefaultAudienceDisplay(screens.Items, entity) is { } display)
                {
                    // Configure Full mode for the default audience output
                    screen.Screens[0].MainOutput.OutputDevice = display;
                    screen.Screens[0].MainOutput.SubrectTargetMode = SubrectTargetMode.Full;
                }
                else
                {
                    // Configure placeholder device for the remaining unconfigured outputs
                    screen.AssignPlaceholderToUnconfiguredScreens();
                }

                // Raised in both branches, after the outputs are assigned.
                screen.NotifyScreensChanged();
            }

            // Other screens are matched by Uuid, and the render IDs of their output displays are
            // compared with device IDs. Example: another screen uses device A; attached are
            // primary P and non-primary A and B; A is used, so B is returned. If only P were left,
            // P is returned only when no other screen is of type Audience, otherwise null.
            PhysicalDevice? DefaultAudienceDisplay(IEnumerable<IMergedScreen> screens, IMergedScreen defaultScreen)
            {
                // Find a mapping to assign to the default audience display
                var other = screens.Where(s => s.Uuid.Value != defaultScreen.Uuid.Value).ToArray();
                var used = other.SelectMany(OutputDisplays).Select(d => d.RenderId.Value).ToHashSet();
                var candidates = PhysicalDevice.AttachedPhysicalDevices.Where(d => d.DeviceType != DeviceType.BlackmagicCard && !used.Contains(d.DeviceID)).ToArray();

                // Find the first non-primary monitor
                if (candidates.FirstOrDefault(d => !d.IsPrimaryMonitor) is { } display)
                {
                    return display;
                }

                // If we have no other outputs on the main machine use the primary monitor (this is the normal default output mapping)
                return other.Any(s => s.ScreenType.Value == ScreenType.Audience) ? null : candidates.FirstOrDefault(d => d.IsPrimaryMonitor);
            }

            // Gathers output displays across the three arrangement cases; OfType drops outputs
            // whose display value is null or not an IOutputDisplay, and an unknown arrangement
            // yields none.
            IEnumerable<IOutputDisplay> OutputDisplays(IMergedScreen screen)
            {
                return (screen.Arrangement.Value switch
                {
                    IArrangement.IArrangementSingle single => single.Value.Screens.Items,
                    IArrangement.IArrangementCombined combined => combined.Value.Screens.Items,
                    IArrangement.IArrangementEdgeBlend edgeBlend => edgeBlend.Value.Screens.Items,
                    _ => []
                }).Select(s => s.OutputDisplay.Value).OfType<IOutputDisplay>();
            }

            // An arrangement with zero screens is taken as never configured, and an unknown
            // arrangement also counts as a first sync.
            bool IsFirstSync(IMergedScreen entity)
            {
                return entity.Arrangement.Value switch
                {
                    IArrangement.IArrangementSingle single => single.Value.Screens.Items.Count == 0,
                    IArrangement.IArrangementCombined combined => combined.Value.Screens.Items.Count == 0,
                    IArrangement.IArrangementEdgeBlend edgeBlend => edgeBlend.Value.Screens.Items.Count == 0,
                    _ => true
                };
            }

            // ReSharper disable once VariableHidesOuterVariable
            KeyedListBinding<ScreenArrangementBase, IMergedScreen> CreateScreens(ScreenArrangementCollectionBase list)
            {
                // Screens are tracked by reference, not by ID, so only the exact instance created
                // for a first-sync entity is configured.
                var unconfigured = new HashSet<ScreenArrangementBase>(ReferenceEqualityComparer.Instance);
                // Arguments in order: key of a screen, key of an entity, the bind step, an entity
                // factory for new screens, a screen factory for new entities, insert, move and
                // remove on the list, a test for entities that belong elsewhere, and a test for
                // whether a screen still fits its entity.
                return new KeyedListBinding<ScreenArrangementBase, IMergedScreen>(screen => screen.ID, entity => entity.Uuid.Value, (screen, entity, initialize) =>
                {
                    var binding = screen.Bind(entityFactory, entity, errorReporter);
                    initialize(binding);
                    // Remove succeeds only the first time, so Configure runs at most once per
                    // created screen and only after initialize has bound it.
                    if (unconfigured.Remove(screen))
                    {
                        Configure(screen, entity, mergedScreens);
                    }
                    return binding;
                }, screen => mergedEntityFactory.CreateInstance(screen.ID, screen.ScreenTargetType.ToEntityScreenType()), entity =>
                {
                    // Returning null leaves entities of the other target type out of this list.
                    if (!Holds(list, entity))
                        return null;
                    var screen = screenArrangementFactory.FromEntity(entity);
                    if (IsFirstSync(entity))
                    {
                        unconfigured.Add(screen);
                    }
                    return screen;
                }, (screen, index) => list.InsertScreenArrangementWithoutSideEffects(index, screen), list.Move, list.RemoveScreenArrangementWithoutSideEffects, r => !Holds(list, r), (screen, r) => Fits(list, screen, r));
            }
        }

        /// <summary>
        /// The fixed ID that marks the default audience screen in Configure.
        /// </summary>
        private static readonly Guid DefaultAudienceScreenId = new Guid("76DF51A3-11ED-5E71-ABB9-23DDFBD54B09");

        public ScreenArrangementCollections(ScreenArrangementCollectionBase audience, ScreenArrangementCollectionBase stage)
        {
            _audience = audience;
            _stage = stage;
        }

        public ScreenArrangementCollectionBase Audience => _audience;

        public ScreenArrangementCollectionBase Stage => _stage;
    }
}
