/*
 * Keeps a list of stage screen assignments in step with the screens collection and the stage
 * layouts. Attach subscribes to screen, cue group and cue events, and the handlers add, restore or
 * drop assignments as screens come and go, re-sort them into screen order and follow renames.
 * Assignments removed with their screen are parked in a deleted list, so a screen that returns
 * under the same ID or name gets its earlier layout back if that layout is still in the default
 * arrangement. Most changes to the set of assignments raise CollectionModified, and screen-driven
 * changes run inside an undo ignore context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using static Pro.SerializationInterop.RVProtoData.Stage.Types;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Actions;

public class StageScreenAssignments : ImmutableObservableCollection<StageScreenAssignment>, IStageScreenAssignments
{
    private UndoStack _undoStack;

    /// <summary>
    /// Guards Attach and Detach so that repeated calls never hook or unhook the event handlers
    /// twice.
    /// </summary>
    private bool _isSubscribed;

    internal IImmutableObservableCollection<ScreenArrangementBase> Screens { get; }

    internal StagePresentation Layouts { get; }

    public bool IsValid
    {
        get
        {
            // Reading IsValid first re-evaluates assignments without raising a property change.
            // Assignments without a layout or with CanAssign false keep whatever IsValid they
            // already had.
            OnValidate(false);
            return this.All(m => m.IsValid);
        }
    }

    public UndoStack UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            // Pushes the stack to the assignments held now; assignments added later receive it in
            // InsertAssignment.
            this.ForEach(a => a.UndoStack = value);
        }
    }

    /// <summary> Occurs when the collection is modified. </summary>
    public event Action CollectionModified;

    /// <summary>
    /// Holds assignments removed because their screen vanished. AddScreenAssignment and
    /// Screen_PropertyChanged take entries back out when a matching screen appears, and Clear
    /// leaves this list untouched.
    /// </summary>
    private readonly List<StageScreenAssignment> _deleted = [];

    /// <summary> Initializes a new instance of the <see cref="StageScreenAssignments"/> class. </summary>
    public StageScreenAssignments(IImmutableObservableCollection<ScreenArrangementBase> screens, StagePresentation layouts)
    {
        Screens = screens;
        Layouts = layouts;
        // At construction the collection is empty, so the removal pass finds nothing and one
        // assignment with no layout is created per screen.
        Attach();
    }

    internal void Attach()
    {
        if (_isSubscribed)
        {
            return;
        }

        _isSubscribed = true;

        // UndoStack is still null when called from the constructor; a using on a null value is
        // allowed and simply disposes nothing.
        using (UndoStack?.StartIgnoreContext())
        {
            // ToArray takes a snapshot first because the loop removes from the collection it
            // filters. Only the ID is compared here, so an assignment whose screen ID matches no
            // current screen is parked in _deleted.
            foreach (var assignment in this
                     .Where(item => Screens.All(screen => screen.ID != item.Screen.ID)).ToArray())
            {
                _deleted.Add(assignment);
                RemoveAssignment(assignment.Screen);
            }

            // Each screen also gets its rename handler here, which Detach removes again.
            Screens.ForEach(AddScreenAssignment);

            Layouts.ArrangementGroups.ForEach(g =>
            {
                g.Cues.CollectionChanged += Cues_CollectionChanged;
                g.Cues.ForEach(c => c.PropertyChanged += SlideCue_PropertyChanged);
            });

            Screens.CollectionChanged += Screens_CollectionChanged;
            Layouts.ArrangementGroups.CollectionChanged += ArrangementGroups_CollectionChanged;
        }
    }

    /// <summary>
    /// Assignments and _deleted survive a Detach, so a later Attach reconciles them against the
    /// screens as they are at that time.
    /// </summary>
    internal void Detach()
    {
        if (!_isSubscribed)
        {
            return;
        }

        Screens.CollectionChanged -= Screens_CollectionChanged;
        Screens.ForEach(screen => screen.PropertyChanged -= Screen_PropertyChanged);

        Layouts.ArrangementGroups.CollectionChanged -= ArrangementGroups_CollectionChanged;
        Layouts.ArrangementGroups.ForEach(group =>
        {
            group.Cues.CollectionChanged -= Cues_CollectionChanged;
            group.Cues.ForEach(cue => cue.PropertyChanged -= SlideCue_PropertyChanged);
        });

        _isSubscribed = false;
    }

    private void Screens_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        using (UndoStack?.StartIgnoreContext())
        {
            // Old items are handled before new ones, so a replaced screen that returns finds its
            // just-parked assignment in _deleted and gets its layout back.
            e.OldItems?.OfType<ScreenArrangementBase>().ForEach(RemoveScreenAssignment);
            e.NewItems?.OfType<ScreenArrangementBase>().ForEach(AddScreenAssignment);

            SortScreens();
        }
    }

    /// <summary>
    /// Walks the screens in order and moves each matching assignment to the screen's index. For
    /// example, screens [A, B] with assignments [B, A]: at i = 0 A moves to 0, giving [A, B], and
    /// at i = 1 B is already in place. Assignments matching no screen end up after the matched
    /// ones.
    /// </summary>
    private void SortScreens()
    {
        for (var i = 0; i < Screens.Count(); i++)
        {
            var screen = Screens[i];
            if (this.FirstOrDefaultBy([a => a.Screen.ID == screen.ID, a => a.Screen.Name == screen.Name]) is { } assignment)
            {
                Collection.MoveTo(assignment, i);
            }
        }
    }

    /// <summary>
    /// The lookup is given an ID predicate first and a name predicate second, so an assignment can
    /// be found by name after its screen's ID has changed.
    /// </summary>
    private StageScreenAssignment GetAssignmentFromScreen(Guid id, string name)
        => this.FirstOrDefaultBy([a => a.Screen.ID == id, a => a.Screen.Name == name]);

    private void RemoveScreenAssignment(ScreenArrangementBase screen)
    {
        screen.PropertyChanged -= Screen_PropertyChanged;

        // The assignment is parked before removal; if none is found, RemoveAssignment receives
        // null and returns without doing anything.
        var assignment = GetAssignmentFromScreen(screen.ID, screen.Name);
        if (assignment is not null)
        {
            _deleted.Add(assignment);
        }

        RemoveAssignment(assignment?.Screen);
    }

    private void AddScreenAssignment(ScreenArrangementBase screen)
    {
        screen.PropertyChanged += Screen_PropertyChanged;
        Identifier langScreen = new(screen.ID, screen.Name);

        if (_deleted.FirstOrDefaultBy([a => a.Screen.ID == screen.ID, a => a.Screen.Name == screen.Name]) is { } inList)
        {
            var layout = inList.Layout;
            // The parked layout is kept only if some cue source in the default arrangement has the
            // same ID or name; otherwise the restored assignment gets no layout.
            layout = Layouts.DefaultArrangement.ArrangedCues.Select(a => a.Source).FirstOrDefaultBy([s => s.ID == layout?.ID, s => s.Name == layout?.Name]) == null ? null : layout;

            _deleted.Remove(inList);
            // Re-keys the parked assignment to the screen's current ID and name, so a screen that
            // came back under a new ID but the old name is tracked by its new ID.
            inList.Screen = langScreen;
            inList.Layout = layout;

            AddAssignment(inList);
            return;
        }

        // if the assignment doesn't exist already, make one for the new screen
        if (GetAssignmentFromScreen(screen.ID, screen.Name) is { } langAssignment)
        {
            langAssignment.Screen.Name = screen.Name;
            langAssignment.CanAssign = CheckCanAssign(langAssignment.Screen);
        }
        else
        {
            // A screen with neither a parked nor a live assignment gets a fresh one with no
            // layout.
            AddAssignment(new StageScreenAssignment(langScreen, null) { UndoStack = UndoStack });
        }
    }

    /// <summary>
    /// Handle a screen (output) being renamed.
    /// </summary>
    private void Screen_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (e.PropertyName?.Equals(nameof(ScreenArrangementBase.Name)) ?? false)
        {
            // Matches by ID only, because the assignment still carries the screen's old name.
            if (sender is ScreenArrangementBase screen && this.FirstOrDefaultBy([a => a.Screen.ID == screen.ID]) is { } assignment)
            {
                // if there is a deleted assignment that has the new name, then restore the old layout
                if (_deleted.FirstOrDefaultBy([a => a.Screen.ID == screen.ID, a => a.Screen.Name == screen.Name]) is { } inList)
                {
                    // A parked entry matching the ID or the new name gives its layout back,
                    // falling back to the current layout when the parked one is null.
                    assignment.SetLayout(inList.Layout ?? assignment.Layout, false);
                    _deleted.Remove(inList);
                }

                assignment.CanAssign = CheckCanAssign(assignment.Screen);
                assignment.Screen.Name = screen.Name;
                SortScreens();
            }
        }
    }

    private void ArrangementGroups_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        e.OldItems?.OfType<CueGroup>().ForEach(group =>
        {
            group.Cues.CollectionChanged -= Cues_CollectionChanged;
            group.Cues.ForEach(cue => cue.PropertyChanged -= SlideCue_PropertyChanged);
        });

        e.NewItems?.OfType<CueGroup>().ForEach(group =>
        {
            group.Cues.CollectionChanged += Cues_CollectionChanged;
            group.Cues.ForEach(cue => cue.PropertyChanged += SlideCue_PropertyChanged);
        });
    }

    /// <summary>
    /// Raises CollectionModified at most once per event, and only when an added or removed cue
    /// matches some assignment's layout by ID or name.
    /// </summary>
    private void Cues_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        var collectionWasModified = false;

        e.OldItems?.OfType<SlideCue>().ForEach(c =>
        {
            // check if the cue is being used by an assignment and report the collection as modified when it's removed
            if (this.Any(a => a.Layout is not null && (a.Layout.ID == c.ID || a.Layout.Name == c.Name))) collectionWasModified = true;

            c.PropertyChanged -= SlideCue_PropertyChanged;
        });

        e.NewItems?.OfType<SlideCue>().ForEach(c =>
        {
            if (this.Any(a => a.Layout is not null && (a.Layout.ID == c.ID || a.Layout.Name == c.Name))) collectionWasModified = true;

            c.PropertyChanged += SlideCue_PropertyChanged;
        });

        if (collectionWasModified)
        {
            OnCollectionModified();
        }
    }

    private void SlideCue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (e.PropertyName?.Equals(nameof(SlideCue.Name)) ?? false)
        {
            if (sender is SlideCue layout)
            {
                // Only the one assignment this lookup returns gets the new name. A renamed cue
                // that no assignment uses by ID raises CollectionModified instead.
                if (this.FirstOrDefaultBy([a => a.Layout is not null && a.Layout.ID == layout.ID]) is { Layout: not null } assignment)
                {
                    // update the assignment name to keep things in sync.
                    assignment.Layout.Name = layout.Name;
                    return;
                }

                OnCollectionModified();
            }
        }
    }

    /// <summary>
    /// Select is deferred, so the result reflects the assignments at the time it is enumerated, not
    /// at the time of this call.
    /// </summary>
    public IEnumerable<ScreenAssignment> Serialize()
        => this.Select(a => new ScreenAssignment()
        {
            Screen = a.Screen.Serialize(),
            Layout = a.Layout?.Serialize()
        });

    /// <summary>
    /// Entries with no screen are skipped, and an entry is kept only if stageScreens has a screen
    /// with the same name. CanAssign is computed against Screens, not stageScreens.
    /// </summary>
    public void Deserialize(IEnumerable<ScreenAssignment> protoScreenAssignments, IImmutableObservableCollection<ScreenArrangementBase> stageScreens)
    {
        foreach (var sa in protoScreenAssignments)
        {
            if (sa.Screen is not null)
            {
                var screen = new Identifier(sa.Screen);

                Identifier layout = null;
                if (sa.Layout is not null)
                {
                    layout = new Identifier(sa.Layout);
                }

                // make sure that the assignment screen exists in the Screens collection
                if (stageScreens.FirstOrDefault(s => s.Name == screen.Name) is { } assignment)
                {
                    var newAssignment = new StageScreenAssignment(screen, layout)
                    {
                        CanAssign = CheckCanAssign(screen),
                        UndoStack = UndoStack
                    };

                    // Goes through AddAssignment, so an entry for a screen that already has an
                    // assignment updates that assignment instead of adding a second one.
                    AddAssignment(newAssignment);
                }
            }
        }
    }

    public void AddAssignment(StageScreenAssignment assignment)
    {
        using (UndoStack?.StartIgnoreContext())
        {
            // An assignment with an empty screen ID is bound to the first screen, or dropped
            // silently when there are no screens.
            if (assignment.Screen.ID == Guid.Empty && Screens.FirstOrDefault() is { } screen)
            {
                assignment.Screen = new Identifier(screen.ID, screen.Name);
            }
            else if (assignment.Screen.ID == Guid.Empty)
            {
                return;
            }

            if (GetAssignmentFromScreen(assignment.Screen.ID, assignment.Screen.Name) is { } match)
            {
                match.CanAssign = CheckCanAssign(assignment.Screen);
                // On a match, the passed object is not added; only its layout and a fresh
                // CanAssign are copied onto the existing assignment.
                match.Layout = assignment.Layout;
            }
            else
            {
                InsertAssignment(assignment, Collection.Count);
            }
        }
    }

    /// <summary>
    /// Insert the <see cref="StageScreenAssignment"/>.
    /// </summary>
    public void InsertAssignment(StageScreenAssignment assignment, int index)
    {
        assignment.UndoStack = UndoStack;
        // Hooking DataModified makes edits inside one assignment surface as CollectionModified on
        // this collection.
        assignment.DataModified += OnCollectionModified;
        Collection.Insert(index, assignment);
        OnCollectionModified();
    }

    public void MoveAssignment(int fromIndex, int toIndex)
    {
        Collection.Move(fromIndex, toIndex);
        OnCollectionModified();
    }

    /// <summary>
    /// Unlike the Identifier overload, this removal unhooks and removes but does not raise
    /// CollectionModified.
    /// </summary>
    public void RemoveAssignment(StageScreenAssignment assignment)
    {
        assignment.DataModified -= OnCollectionModified;
        Collection.Remove(assignment);
    }

    public void Clear()
    {
        // Each assignment is unhooked before the clear so that later edits to it no longer raise
        // CollectionModified here.
        Collection.ForEach(x => x.DataModified -= OnCollectionModified);
        Collection.Clear();
        OnCollectionModified();
    }

    /// <summary>
    /// Remove the screen assigment with <see cref="Identifier"/>
    /// </summary>
    private void RemoveAssignment(Identifier screen)
    {
        if (screen is null)
        {
            return;
        }

        if (GetAssignmentFromScreen(screen.ID, screen.Name) is { } assignment)
        {
            assignment.DataModified -= OnCollectionModified;
            Collection.Remove(assignment);
            OnCollectionModified();
        }
    }

    /// <summary> On collection modified. </summary>
    private void OnCollectionModified()
    {
        CollectionModified?.Invoke();
    }

    public StageScreenAssignments Clone()
    {
        // The clone shares Screens and Layouts and attaches its own handlers to them. Its
        // constructor already creates one assignment per screen, so most copies below only
        // overwrite the layouts of those assignments, and all of them get the clone's still-null
        // undo stack.
        var result = new StageScreenAssignments(Screens, Layouts);

        foreach (var assignment in this)
        {
            result.AddAssignment(assignment.Clone());
        }

        return result;
    }

    /// <summary>
    /// True when any current screen shares the identifier's ID or its name.
    /// </summary>
    private bool CheckCanAssign(Identifier screen) => Screens.Any(s => s.ID == screen.ID || s.Name == screen.Name);

    public void Validate()
    {
        OnValidate(true);
    }

    private void OnValidate(bool raisePropertyChange)
    {
        foreach (var assignment in this.Where(a => a.Layout is not null && a.CanAssign))
        {
            // An assignment is valid when any stage layout shares its layout's ID or name.
            assignment.IsValid = Layouts.Layouts.Any(l => l.ID == assignment?.Layout?.ID || l.Name == assignment?.Layout?.Name);
        }

        if (raisePropertyChange)
        {
            OnPropertyChanged(nameof(IsValid));
        }
    }
}
