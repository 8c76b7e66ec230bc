/*
 * Maps stage screen arrangements to slide cues of a stage presentation, storing both sides only as
 * ID-and-name pairs, so an entry is kept even while its screen or cue cannot be found. Reads
 * resolve those pairs against the current screens and the presentation's cues and skip entries
 * that do not resolve. The map itself is changed only through AssignScreen and RemoveEntry, which
 * raise DataModified and publish StageLayoutMapUpdated; CreateBinder uses DataModified to push the
 * map into an entity collection and applies that collection's assignments back. On
 * StageLayoutsSynchronized, entries whose cue no longer resolves are pointed at another cue.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.IStage;
using Pro.Entity.IStage.Enums.Extensions;
using Pro.Entity.IStage.Types;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Presentation;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using ProCollectionElementType = Pro.SerializationInterop.RVProtoData.CollectionElementType;
using ScreenAssignment = Pro.SerializationInterop.RVProtoData.Stage.Types.ScreenAssignment;

namespace ProPresenter.DO.OutputConfiguration;

/// <summary>
/// The dictionary interface is a read-only view whose members all go through resolution, so they
/// see only entries whose screen and cue both exist at the moment of the call.
/// </summary>
public class StageScreenLayoutMap : IReadOnlyDictionary<ScreenArrangementBase, SlideCue>, Pro.DO.Triggering.ITriggerable, IApplicationEventHandler {
    public static
    ObjectBinder<StageScreenLayoutMap, Pro.Entity.Collections.ICollection<IScreenAssignment>>
    CreateBinder(IEntityFactory entityFactory, StageScreenLayoutMap left, Pro.Entity.Collections.ICollection<IScreenAssignment> right) {
        var binder = new ObjectBinder<StageScreenLayoutMap, Pro.Entity.Collections.ICollection<IScreenAssignment>>(left, right);

        // Map-to-entity runs on DataModified and rebuilds the whole collection; entity-to-map runs
        // on collection changes and only adds or overwrites entries, so map entries missing from
        // the collection stay.
        binder.Bind(
            l => Observable.FromEvent(h => l.DataModified += h, h => l.DataModified -= h),
            r => r.WhenCollectionChanges,
            (l, r) => {
                var assignments = new List<IScreenAssignment>();
                // Reads the raw dictionary rather than the resolved view, so unresolved entries
                // are still written out.
                foreach ((Identification screen, Identification cue) in l._dictionary) {
                    IScreenAssignment assignment = entityFactory.Create<IScreenAssignment>();
                    assignment.Screen.Set(
                        CreateIdentifier(entityFactory, screen.ID, screen.Name)
                    );
                    assignment.Layout.Set(
                        CreateIdentifier(entityFactory, cue.ID, cue.Name)
                    );
                    assignments.Add(assignment);
                }
                r.Reset(assignments);
            },
            (r, l) => {
                foreach (IScreenAssignment assignment in r.Items) {
                    ScreenArrangementBase? screen = l._stageScreens.FirstOrDefaultBy(
                        s => s.ID == assignment.Screen.Value.ParameterUuid.Value,
                        s => s.Name == assignment.Screen.Value.ParameterName.Value
                    );
                    // Assignments whose screen is not among the stage screens are dropped.
                    if (screen is {}) {
                        // Only the default arrangement's cues are candidates here; if no cue
                        // matches, the first one is used, and with no cues at all the assignment
                        // is skipped.
                        SlideCue[] cues = l._stagePresentation.DefaultArrangement.ArrangedCues.Select(a => a.Source).ToArray();
                        SlideCue? cue = cues.FirstOrDefaultBy(
                            s => s.ID == assignment.Layout.Value.ParameterUuid.Value,
                            s => s.Name == assignment.Layout.Value.ParameterName.Value
                        ) ?? cues.FirstOrDefault();
                        if (cue is {}) {
                            l.AssignScreen(screen, cue);
                        }
                    }
                }
            }
        );

        return binder;
    }

    /// <summary>
    /// Record struct equality compares both ID and Name, so a screen or cue whose name changes no
    /// longer matches its stored key or value.
    /// </summary>
    private record struct Identification(Guid ID, string Name) : IIdentifiable {
        public static
        implicit operator Identification(ProCollectionElementType identifier)
            => new(identifier.ParameterUuid.ToGuid(), identifier.ParameterName);

        public static
        implicit operator ProCollectionElementType(Identification identifier)
            => new() {
                ParameterUuid = identifier.ID.ToUUID(),
                ParameterName = identifier.Name,
            };
    }

    private static
    ICollectionElementType CreateIdentifier(IEntityFactory entityFactory, Guid id, string name) {
        ICollectionElementType identifier = entityFactory.Create<ICollectionElementType>();
        identifier.ParameterUuid.Set(id.NullIfEmpty());
        identifier.ParameterName.Set(name);
        return identifier;
    }

    /// <summary>
    /// Key is the screen's identification and value the cue's identification.
    /// </summary>
    private readonly Dictionary<Identification, Identification> _dictionary = new();
    private readonly IApplicationEventPublisher _eventPublisher;
    private readonly IImmutableObservableCollection<ScreenArrangementBase> _stageScreens;
    private readonly IPresentation _stagePresentation;

    public IEnumerable<ScreenArrangementBase> Keys => EnumerateValidItems().Select(v => v.Key);
    public IEnumerable<SlideCue> Values => EnumerateValidItems().Select(v => v.Value);

    public StageScreenLayoutMap(
        IApplicationEventPublisher eventPublisher,
        IImmutableObservableCollection<ScreenArrangementBase> stageScreens,
        IPresentation stagePresentation
    ) {
        _eventPublisher = eventPublisher;
        _stageScreens = stageScreens;
        _stagePresentation = stagePresentation;
        _eventPublisher.AddHandler(this);
    }

    /// <summary>
    /// Resolves every entry on each call, so Count can be lower than the number of stored entries.
    /// </summary>
    public int Count => EnumerateValidItems().Count();

    public event Action? DataModified;

    public SlideCue this[ScreenArrangementBase key] {
        get {
            if (_dictionary.TryGetValue(new(key.ID, key.Name), out Identification cueIdentification)) {
                if (GetCues().FirstOrDefault(
                    c => c.ID == cueIdentification.ID && c.Name == cueIdentification.Name
                ) is {} cue) return cue;
            }
            // Thrown both when the screen has no entry and when its stored cue is no longer in the
            // presentation.
            throw new KeyNotFoundException();
        }
    }

    public void RemoveEntry(ScreenArrangementBase screenArrangement) {
        var screenIdentification = new Identification(screenArrangement.ID, screenArrangement.Name);
        // Handlers are detached only when an entry was actually removed, matching the single
        // attach in AssignScreen.
        if (_dictionary.Remove(screenIdentification)) {
            screenArrangement.Screens.ForEach(s => s.PropertyChanged -= Screen_PropertyChanged);
            OnDataModified();
        }
    }

    public void AssignScreen(ScreenArrangementBase screenArrangement, SlideCue slideCue) {
        if (screenArrangement is {}) {
            var identifier = new Identification(screenArrangement.ID, screenArrangement.Name);
            // Screen handlers are attached only for a new key, so reassigning a screen does not
            // subscribe twice; DataModified is raised even if the cue is unchanged.
            bool exists = _dictionary.ContainsKey(identifier);
            _dictionary[identifier] = new(slideCue.ID, slideCue.Name);
            if (!exists) {
                screenArrangement.Screens.ForEach(s => s.PropertyChanged += Screen_PropertyChanged);
            }
            OnDataModified();
        }
    }

    public void Handle(IApplicationEvent @event) {
        if (@event is StageLayoutsSynchronized) ReassignUnresolvedLayouts();
    }

    private void ReassignUnresolvedLayouts() {
        SlideCue[] cues = GetCues().ToArray();
        // With no cues there is nothing to fall back to, so entries are left as they are.
        if (cues.FirstOrDefault() is not {} fallbackCue) return;

        // Works on a snapshot because AssignScreen writes to the dictionary, and changing a
        // Dictionary while enumerating it throws.
        foreach ((Identification screen, Identification layout) in _dictionary.ToArray()) {
            // The exact ID-and-name lookup has failed, so the selector lookup can only find a cue
            // with the same ID or the same name; for a cue that kept its ID but was renamed, the
            // ID selector finds it again, otherwise the first cue is used.
            if (
                !TryResolveCue(layout, out _) &&
                TryResolveScreen(screen, out ScreenArrangementBase? resolvedScreen)
            ) AssignScreen(resolvedScreen, cues.FirstOrDefaultBy(
                c => c.ID == layout.ID,
                c => c.Name == layout.Name
            ) ?? fallbackCue);
        }
    }

    private void Screen_PropertyChanged(object sender, PropertyChangedEventArgs e) {
        // Only a change of a screen's main output device counts as a change to the map.
        if (e.PropertyName?.Equals(nameof(Screen.MainOutputDevice)) ?? false) {
            OnDataModified();
        }
    }

    /// <summary>
    /// Writes every stored pair, resolved or not, through the implicit conversion to the protobuf
    /// element type.
    /// </summary>
    public IEnumerable<ScreenAssignment> Serialize() {
        foreach ((Identification screen, Identification layout) in _dictionary) {
            yield return new() {
                Layout = layout,
                Screen = screen,
            };
        }
    }

    private void
    OnDataModified() {
        DataModified?.Invoke();
        // The event carries a snapshot of all stored pairs, including unresolved ones.
        _eventPublisher.Publish(new StageLayoutMapUpdated(
            _dictionary.Select(kv => ((IIdentifiable)kv.Key, (IIdentifiable)kv.Value)).ToArray()
        ));
    }

    /// <summary>
    /// Cues come from every arrangement group, unlike the binder, which reads only the default
    /// arrangement.
    /// </summary>
    private IEnumerable<SlideCue> GetCues()
        => _stagePresentation.ArrangementGroups.SelectMany(g => g.Cues);

    public bool ContainsKey(ScreenArrangementBase key)
        => TryGetValue(key, out _);

    public bool TryGetValue(ScreenArrangementBase key, [MaybeNullWhen(false)] out SlideCue value) {
        if (_dictionary.TryGetValue(new(key.ID, key.Name), out Identification cueIdentification)) {
            return TryResolveCue(cueIdentification, out value);
        } else {
            value = default;
            return false;
        }
    }

    public IEnumerator<KeyValuePair<ScreenArrangementBase, SlideCue>> GetEnumerator()
        => EnumerateValidItems().GetEnumerator();

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        => GetEnumerator();

    /// <summary>
    /// Pairs that fail to resolve become null pairs and are filtered out, so enumeration skips them
    /// without throwing.
    /// </summary>
    private IEnumerable<KeyValuePair<ScreenArrangementBase, SlideCue>> EnumerateValidItems()
        => _dictionary.Select(kv => (
            TryResolveScreen(kv.Key, out var screen) && TryResolveCue(kv.Value, out var cue)
                ? new KeyValuePair<ScreenArrangementBase, SlideCue>(screen, cue)
                : new KeyValuePair<ScreenArrangementBase, SlideCue>(default!, default!)
        )).Where(kv => kv.Key is not null && kv.Value is not null);

    /// <summary>
    /// Takes the first cue that matches both ID and Name; a cue matching only one of them does not
    /// resolve.
    /// </summary>
    private bool TryResolveCue(Identification identifier, [NotNullWhen(true)] out SlideCue? cue) {
        foreach (SlideCue resolved in GetCues().Where(c => c.ID == identifier.ID && c.Name == identifier.Name)) {
            cue = resolved;
            return true;
        }
        cue = default;
        return false;
    }

    private bool TryResolveScreen(Identification identifier, [NotNullWhen(true)] out ScreenArrangementBase? screen) {
        foreach (ScreenArrangementBase resolved in _stageScreens.Where(s => s.ID == identifier.ID && s.Name == identifier.Name)) {
            screen = resolved;
            return true;
        }
        screen = default;
        return false;
    }
}
