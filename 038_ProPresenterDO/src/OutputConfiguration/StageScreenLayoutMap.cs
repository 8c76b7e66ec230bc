/*
 * Keeps a map from stage screen arrangements to slide cues used as stage layouts, stored as
 * ID-and-name pairs so that entries whose screen or cue cannot currently be found are kept rather
 * than dropped. The read-only dictionary view resolves each stored pair against the current stage
 * screens and the stage presentation's cues, and hides any pair that does not resolve. Writes go
 * through AssignScreen and RemoveEntry under a lock; each raises DataModified and publishes
 * StageLayoutMapUpdated with every stored pair. A binder copies the map to a collection of screen
 * assignments whenever DataModified fires, and reads that collection back inside ApplyDocument.
 * When StageLayoutsSynchronized arrives, pairs whose cue no longer resolves are pointed at a
 * current cue.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using ProPresenter.DO.Cues;
using IScreenAssignment = Pro.Entity.IStage.Types.IScreenAssignment;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.OutputConfiguration
{
    /// <summary>
    /// Lookups compare both ID and name, so renaming a screen or cue leaves its stored pair
    /// unresolved until it is reassigned.
    /// </summary>
    public class StageScreenLayoutMap : IReadOnlyDictionary<ScreenArrangementBase, SlideCue>, ITriggerable, ProPresenter.DO.Events.IApplicationEventHandler
    {
        /// <summary>
        /// Captures reactive subscriptions for a StageScreenLayoutMap and its state.
        /// </summary>
        public static ObjectBinder<StageScreenLayoutMap, IComplexCollection<IScreenAssignment>> CreateBinder(IEntityFactory entityFactory, StageScreenLayoutMap left, IComplexCollection<IScreenAssignment> right)
            => new ObjectBinder<StageScreenLayoutMap, IComplexCollection<IScreenAssignment>>(left, right)
                .Bind(l => Observable.FromEvent(h => l.DataModified += h, h => l.DataModified -= h),
                r => r.WhenAnyValueChanges,
                (l, r) =>
                {
                    // Map-to-collection direction, run on each DataModified: the whole assignment
                    // list is rebuilt from the raw stored pairs.
                    var list = new List<IScreenAssignment>();

                    // Serialize in-memory mappings, unresolved ones included
                    foreach (var (screen, cue) in l._dictionary)
                    {
                        var assignment = entityFactory.Create<IScreenAssignment>();
                        assignment.Screen.Set(CreateIdentifier(entityFactory, screen.ID, screen.Name));
                        assignment.Layout.Set(CreateIdentifier(entityFactory, cue.ID, cue.Name));
                        list.Add(assignment);
                    }

                    // The complete list is handed over in one call instead of editing the
                    // collection entry by entry.
                    r.Reset(list);
                },
                (r, l) => l.ApplyDocument(() =>
                {
                    // Apply serialized state (matched by ID first, then by name).
                    foreach (var assignment in r.Items)
                    {
                        // Collection-to-map direction, run inside ApplyDocument so
                        // IsApplyingDocument reads true meanwhile; assignments whose screen is not
                        // among the current stage screens are skipped and never stored.
                        var screen = l._stageScreens.FirstOrDefaultBy(s => s.ID == assignment.Screen.Value.ParameterUuid.Value, s => s.Name == assignment.Screen.Value.ParameterName.Value);
                        if (screen is not null)
                        {
                            // Cues of the default arrangement
                            var cues = l._stagePresentation.DefaultArrangement.ArrangedCues.Select(a => a.Source).ToArray();

                            // Matching cue (ID first, then name), otherwise the first cue
                            var cue = cues.FirstOrDefaultBy(s => s.ID == assignment.Layout.Value.ParameterUuid.Value, s => s.Name == assignment.Layout.Value.ParameterName.Value) ?? cues.FirstOrDefault();
                            // The cue is null only when the default arrangement has no cues at
                            // all.
                            if (cue is not null)
                            {
                                // Each applied assignment goes through AssignScreen and so raises
                                // DataModified and publishes an update.
                                l.AssignScreen(screen, cue);
                            }
                        }
                    }
                }));
        /// <summary>
        /// Builds the entity form of one ID-and-name pair for the map-to-collection direction.
        /// </summary>
        private static ICollectionElementType CreateIdentifier(IEntityFactory entityFactory, Guid id, string name)
        {
            var identifier = entityFactory.Create<ICollectionElementType>();
            identifier.ParameterUuid.Set(id.NullIfEmpty());
            identifier.ParameterName.Set(name);
            return identifier;
        }

        /// <summary>
        /// Defines the unique identification of cues and screens and help serializing/deserializing this property.
        /// </summary>
        private record struct Identification(Guid ID, string Name) : IIdentifiable
        {
            /// <summary>
            /// Used by the Guid-to-UUID round trip; Serialize relies on the reverse conversion
            /// below to fill the protobuf fields.
            /// </summary>
            public static implicit operator Identification(RVProtoData.CollectionElementType identifier)
                => new Identification(identifier.ParameterUuid.ToGuid(), identifier.ParameterName);

            public static implicit operator RVProtoData.CollectionElementType(Identification identifier)
                => new RVProtoData.CollectionElementType
                {
                    ParameterUuid = identifier.ID.ToUUID(),
                    ParameterName = identifier.Name
                };
        }

        /// <summary>
        /// Breaks reactive feedback loops caused by two-way binding between property and field.
        /// </summary>
        [ThreadStatic]
        private static bool s_isApplyingDocument;
        /// <summary>
        /// The backing flag is thread-static, so it is shared by every instance on the same thread
        /// and is invisible to other threads.
        /// </summary>
        public bool IsApplyingDocument => s_isApplyingDocument;

        /// <summary>
        /// Dictionary to preserve unresolved keys and values (i.e. screens or layouts that are no longer available).
        /// </summary>
        private readonly System.Collections.Concurrent.ConcurrentDictionary<Identification, Identification> _dictionary = new System.Collections.Concurrent.ConcurrentDictionary<Identification, Identification>();

        /// <summary>
        /// Serializes the check-then-write steps of AssignScreen, RemoveEntry and ReplaceScreen;
        /// readers do not take it and rely on the concurrent dictionary.
        /// </summary>
        private readonly Lock _writeLock = new Lock();

        private readonly Events.IApplicationEventPublisher _eventPublisher;
        
        private readonly IImmutableObservableCollection<ScreenArrangementBase> _stageScreens;
        
        private readonly Presentation.IPresentation _stagePresentation;

        public StageScreenLayoutMap(ProPresenter.DO.Events.IApplicationEventPublisher eventPublisher, IImmutableObservableCollection<ScreenArrangementBase> stageScreens, Presentation.IPresentation stagePresentation)
        {
            _eventPublisher = eventPublisher;
            _stageScreens = stageScreens;
            _stagePresentation = stagePresentation;

            // Registers for application events so StageLayoutsSynchronized reaches Handle.
            _eventPublisher.AddHandler(this);
        }

        public IEnumerable<ScreenArrangementBase> Keys => EnumerateValidItems().Select(v => v.Key);

        public IEnumerable<SlideCue> Values => EnumerateValidItems().Select(v => v.Value);

        /// <summary>
        /// Resolves every stored pair on each call, so it can be smaller than the number of stored
        /// pairs.
        /// </summary>
        public int Count => EnumerateValidItems().Count();

        /// <summary>
        /// Indexing a map always acts upon resolved screens and cues, as no value must be returned for unresolved (invalid) references.
        /// </summary>
        public SlideCue this[ScreenArrangementBase key]
        {
            get
            {
                // Both the screen's ID and name must match the stored key, and the cue must match
                // on both as well.
                if (_dictionary.TryGetValue(new Identification(key.ID, key.Name), out var cueIdentification))
                {
                    var cue = GetCues().FirstOrDefault(c => c.ID == cueIdentification.ID && c.Name == cueIdentification.Name);
                    if (cue is not null)
                    {
                        return cue;
                    }
                }

                // Thrown both when the screen has no stored pair and when its stored cue cannot be
                // resolved.
                throw new KeyNotFoundException();
            }
        }

        /// <summary>
        /// Runs an action while the map is flagged as applying a document.
        /// </summary>
        public void ApplyDocument(Action apply)
        {
            s_isApplyingDocument = true;

            try
            {
                apply();
            }
            finally
            {
                // Cleared in finally so an exception from the action does not leave the flag set.
                s_isApplyingDocument = false;
            }
        }

        public void RemoveEntry(ScreenArrangementBase screenArrangement)
        {
            var key = new Identification(screenArrangement.ID, screenArrangement.Name);
            using (_writeLock.EnterScope())
            {
                // A missing key returns early, so no DataModified or update event is raised.
                if (!_dictionary.TryRemove(key, out _))
                {
                    return;
                }

                screenArrangement.Screens.ForEach(s => s.PropertyChanged -= Screen_PropertyChanged);
            }

            OnDataModified();
        }

        /// <summary>
        /// Only moves the PropertyChanged subscriptions to the replacement's screens; the stored
        /// key stays that of the replaced arrangement and no change is announced.
        /// </summary>
        public void ReplaceScreen(ScreenArrangementBase replaced, ScreenArrangementBase replacement)
        {
            using (_writeLock.EnterScope())
            {
                if (_dictionary.ContainsKey(new Identification(replaced.ID, replaced.Name)))
                {
                    replaced.Screens.ForEach(s => s.PropertyChanged -= Screen_PropertyChanged);
                    replacement.Screens.ForEach(s => s.PropertyChanged += Screen_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Called when a new screen, or a new layout (due to a presentation property rebuild) needs to be mapped, and when an existing screen/layout mapping should be overridden.
        /// </summary>
        public void AssignScreen(ScreenArrangementBase screenArrangement, SlideCue slideCue)
        {
            // A null arrangement is ignored without raising any event.
            if (screenArrangement is not null)
            {
                var key = new Identification(screenArrangement.ID, screenArrangement.Name);
                using (_writeLock.EnterScope())
                {
                    // Checked before the write so the screens are subscribed once per key;
                    // overwriting an existing key keeps its single subscription.
                    var hasKey = _dictionary.ContainsKey(key);
                    _dictionary[key] = new Identification(slideCue.ID, slideCue.Name);
                    if (!hasKey)
                    {
                        // New key, we need to subscribe to PropertyChanged events of its screens
                        // (i.e. monitor changes to Screen.MainOutputDevice, which is used to determine which display may display this layout.)
                        screenArrangement.Screens.ForEach(s => s.PropertyChanged += Screen_PropertyChanged);
                    }
                }

                // Raised after the lock is released, so event handlers run without holding it.
                OnDataModified();
            }
        }

        public void Handle(ProPresenter.DO.Events.IApplicationEvent @event)
        {
            // Layouts are rebuilt per presentation; repair layouts that cannot be resolved.
            if (@event is ProPresenter.DO.Events.StageLayoutsSynchronized)
            {
                ReassignUnresolvedLayouts();
            }
        }

        /// <summary>
        /// Does nothing when the stage presentation has no cues, since there is nothing to fall
        /// back to.
        /// </summary>
        private void ReassignUnresolvedLayouts()
        {
            // Cues come from all arrangement groups here, whereas the binder reads only the
            // default arrangement.
            var cues = GetCues().ToArray();
            var defaultCue = cues.FirstOrDefault();
            if (defaultCue is null)
            {
                return;
            }

            // A snapshot is taken because AssignScreen writes to the dictionary inside the loop.
            var pairs = _dictionary.ToArray();
            foreach (var (screen, layout) in pairs)
            {
                // Only pairs with an unresolved cue but a resolvable screen are repaired; pairs
                // whose screen is missing stay as stored.
                if (!TryResolveCue(layout, out _) && TryResolveScreen(screen, out var screenArrangement))
                {
                    // The fallback lookup can match on ID or name alone, e.g. a stored pair (ID A,
                    // "Lyrics") whose cue is now (ID B, "Lyrics") fails TryResolveCue, is found by
                    // name and is reassigned to B; with no match the first cue is used.
                    AssignScreen(screenArrangement, cues.FirstOrDefaultBy(c => c.ID == layout.ID, c => c.Name == layout.Name) ?? defaultCue);
                }
            }
        }

        /// <summary>
        /// Notifies the saving infrastructure in the presentation.
        /// </summary>
        public event Action DataModified;

        private void Screen_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a change to MainOutputDevice counts as a data change; other screen properties
            // are ignored.
            if (e.PropertyName?.Equals(nameof(Screen.MainOutputDevice)) ?? false)
            {
                OnDataModified();
            }
        }

        /// <summary>
        /// Lazily yields every stored pair, unresolved ones included, converting both sides through
        /// the implicit operators of Identification.
        /// </summary>
        public IEnumerable<RVProtoData.Stage.Types.ScreenAssignment> Serialize()
        {
            foreach (var entry in _dictionary)
            {
                yield return new RVProtoData.Stage.Types.ScreenAssignment
                {
                    Layout = entry.Value,
                    Screen = entry.Key
                };
            }
        }

        private void OnDataModified()
        {
            DataModified?.Invoke();

            // The published event carries a snapshot array of all stored pairs, not only the
            // resolved ones.
            _eventPublisher.Publish(new Events.StageLayoutMapUpdated(_dictionary.Select(kv => ((IIdentifiable)kv.Key, (IIdentifiable)kv.Value)).ToArray()));
        }

        public bool ContainsKey(ScreenArrangementBase key) => TryGetValue(key, out _);

        /// <summary>
        /// Only the cue side is resolved here; the screen side is matched by ID and name alone,
        /// without checking that it is still among the stage screens.
        /// </summary>
        public bool TryGetValue(ScreenArrangementBase key, [MaybeNullWhen(false)] out SlideCue value)
        {
            if (_dictionary.TryGetValue(new Identification(key.ID, key.Name), out var cueIdentification))
            {
                return TryResolveCue(cueIdentification, out value);
            }

            value = default;
            return false;
        }

        public IEnumerator<KeyValuePair<ScreenArrangementBase, SlideCue>> GetEnumerator() => EnumerateValidItems().GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        private IEnumerable<SlideCue> GetCues() => _stagePresentation.ArrangementGroups.SelectMany(g => g.Cues);

        /// <summary>
        /// Drops any pair whose screen or cue does not resolve, so all members of the dictionary
        /// view see only complete pairs.
        /// </summary>
        private IEnumerable<KeyValuePair<ScreenArrangementBase, SlideCue>> EnumerateValidItems()
            => _dictionary
               .Select(kv => TryResolveScreen(kv.Key, out var screen) && TryResolveCue(kv.Value, out var cue) ? (screen, cue) : (null, null))
               .Where(kv => kv.screen is not null && kv.cue is not null)
               .Select(kv => new KeyValuePair<ScreenArrangementBase, SlideCue>(kv.screen, kv.cue));

        /// <summary>
        /// Returns the first cue that matches both ID and name, or false when none does.
        /// </summary>
        private bool TryResolveCue(Identification identifier, [NotNullWhen(true)] out SlideCue? cue)
        {
            foreach (var c in GetCues().Where(c => c.ID == identifier.ID && c.Name == identifier.Name))
            {
                cue = c;
                return true;
            }

            cue = default;
            return false;
        }

        /// <summary>
        /// Same rule as TryResolveCue, applied to the current stage screens.
        /// </summary>
        private bool TryResolveScreen(Identification identifier, [NotNullWhen(true)] out ScreenArrangementBase? screen)
        {
            foreach (var s in _stageScreens.Where(s => s.ID == identifier.ID && s.Name == identifier.Name))
            {
                screen = s;
                return true;
            }

            screen = default;
            return false;
        }
    }
}
