/*
 * Keeps a list of stage-screen assignments, each pairing a screen identifier with an optional
 * layout identifier, and keeps it in step as screens, cue groups and slide cues change. The
 * constructor creates assignments for the current screens and subscribes to screen, cue-group and
 * cue events. The handlers then add, remove, rename and reorder assignments, mostly inside the
 * undo stack's ignore context. An assignment whose screen is removed is parked in a deleted list,
 * so a screen that returns with the same ID or name can get its layout back. Changes are reported
 * through CollectionModified, and Serialize and Deserialize convert to and from proto
 * ScreenAssignment records.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Arrangements;
using CueGroup = ProPresenter.DO.Arrangements.CueGroup;
using ProPresenter.DO.Cues;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.ComponentModel;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.Actions
{
    public class StageScreenAssignments : ImmutableObservableCollection<StageScreenAssignment>, IStageScreenAssignments, ICloneable<StageScreenAssignments>
    {
        /// <summary>
        /// Parked assignments of removed screens. AddScreenAssignment or a screen rename takes
        /// entries back out; Clear leaves this list untouched.
        /// </summary>
        private readonly List<StageScreenAssignment> _deleted = new List<StageScreenAssignment>();
        private UndoStack _undoStack;
        internal IImmutableObservableCollection<ScreenArrangementBase> Screens { get; }
        internal StagePresentation Layouts { get; }
        /// <summary>
        /// Re-evaluates each assignment's validity without raising PropertyChanged, then requires
        /// all of them to be valid. An empty collection yields true.
        /// </summary>
        public bool IsValid
        {
            get
            {
                OnValidate(false);
                return Collection.All(m => m.IsValid);
            }
        }

        public UndoStack UndoStack
        {
            get => _undoStack;
            // Existing assignments get the new stack here; assignments added later get it in
            // InsertAssignment.
            set
            {
                _undoStack = value;
                Collection.ForEach(a => a.UndoStack = value);
            }
        }

        public event Action CollectionModified;

        /// <summary>
        /// Assignments for the existing screens are built before any collection handlers are
        /// attached, so this seeding raises no screen-change handling.
        /// </summary>
        public StageScreenAssignments(IImmutableObservableCollection<ScreenArrangementBase> screens, StagePresentation layouts)
        {
            Screens = screens;
            Layouts = layouts;

            Screens.ForEach(AddScreenAssignment);

            Layouts.ArrangementGroups.ForEach(g =>
            {
                g.Cues.CollectionChanged += Cues_CollectionChanged;
                g.Cues.ForEach(c => c.PropertyChanged += SlideCue_PropertyChanged);
            });

            Screens.CollectionChanged += Screens_CollectionChanged;
            Layouts.ArrangementGroups.CollectionChanged += ArrangementGroups_CollectionChanged;
        }

        private void Screens_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A using on a null resource just skips Dispose, so this works without an undo stack;
            // changes inside are not recorded as undoable.
            using (UndoStack?.StartIgnoreContext())
            {
                // Removals run before additions, so in a replace event a new screen with the same
                // ID or name can be restored from the parked assignment.
                e.OldItems?.OfType<ScreenArrangementBase>().ForEach(RemoveScreenAssignment);
                e.NewItems?.OfType<ScreenArrangementBase>().ForEach(AddScreenAssignment);

                SortScreens();
            }
        }

        /// <summary>
        /// Puts assignments into the same order as Screens. For screens [A, B] and assignments [B,
        /// A], i = 0 moves A to index 0 giving [A, B], and at i = 1 B is already in place.
        /// Assignments with no matching screen end up after the matched ones.
        /// </summary>
        private void SortScreens()
        {
            for (var i = 0; i < Screens.Count(); i++)
            {
                var screen = Screens[i];
                var assignment = Collection.FirstOrDefaultBy(a => a.Screen.ID == screen.ID,
                    a => a.Screen.Name == screen.Name);
                if (assignment != null)
                {
                    Collection.MoveTo(assignment, i);
                }
            }
        }

        private StageScreenAssignment GetAssignmentFromScreen(Guid id, string name) =>
            Collection.FirstOrDefaultBy(a => a.Screen.ID == id, a => a.Screen.Name == name);

        /// <summary>
        /// Parks the assignment before removing it, so its layout survives until the screen comes
        /// back.
        /// </summary>
        private void RemoveScreenAssignment(ScreenArrangementBase screen)
        {
            screen.PropertyChanged -= Screen_PropertyChanged;
            var assignment = GetAssignmentFromScreen(screen.ID, screen.Name);
            if (assignment != null)
            {
                _deleted.Add(assignment);
            }

            // Passes the assignment's own identifier, so the private overload finds it again; a
            // null is ignored there.
            RemoveAssignment(assignment?.Screen);
        }

        /// <summary>
        /// There are three cases: restore a parked assignment, refresh an existing one, or create a
        /// new assignment with no layout.
        /// </summary>
        private void AddScreenAssignment(ScreenArrangementBase screen)
        {
            screen.PropertyChanged += Screen_PropertyChanged;
            var screenId = new Identifier(screen.ID, screen.Name);

            var assignment = _deleted.FirstOrDefaultBy(a => a.Screen.ID == screen.ID, a => a.Screen.Name == screen.Name);
            if (assignment != null)
            {
                var d = assignment.Layout ?? null;
                // The parked layout is kept only if the default arrangement still has an arranged
                // cue whose source matches it by ID or name; otherwise the layout is cleared.
                var layout = d != null && Layouts.DefaultArrangement.ArrangedCues.Select(a => a.Source)
                                 .FirstOrDefaultBy(s => s.ID == d.ID, s => s.Name == d.Name) != null
                    ? d
                    : null;
                _deleted.Remove(assignment);

                // Refreshes the identifier to the screen's current ID and name, since the parked
                // entry may have matched on only one of them.
                assignment.Screen = screenId;
                assignment.Layout = layout;

                AddAssignment(assignment);
                return;
            }

            assignment = GetAssignmentFromScreen(screen.ID, screen.Name);
            if (assignment != null)
            {
                // The screen already has an assignment, so only its CanAssign flag is recomputed
                // and nothing is added.
                assignment.CanAssign = CheckCanAssign(assignment.Screen);
                return;
            }

            AddAssignment(new StageScreenAssignment(screenId, null) {UndoStack = UndoStack});
        }

        /// <summary>
        /// On a screen rename, the assignment is looked up by ID only, because the name has just
        /// changed.
        /// </summary>
        private void Screen_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName?.Equals(nameof(ScreenArrangementBase.Name)) ?? false)
            {
                if (sender is ScreenArrangementBase screen)
                {
                    using (UndoStack?.StartIgnoreContext())
                    {
                        var assignment = Collection.FirstOrDefaultBy(a => a.Screen.ID == screen.ID);
                        if (assignment != null)
                        {
                            var deletedMatch = _deleted.FirstOrDefaultBy(a => a.Screen.ID == screen.ID,
                                a => a.Screen.Name == screen.Name);
                            if (deletedMatch != null)
                            {
                                // A parked assignment for the same screen wins with its layout
                                // unless that layout is null, and it is then taken out of the
                                // parked list.
                                assignment.Layout = deletedMatch.Layout ?? assignment.Layout;
                                _deleted.Remove(deletedMatch);
                            }

                            assignment.CanAssign = CheckCanAssign(assignment.Screen);

                            assignment.Screen.Name = screen.Name;

                            SortScreens();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the cue collections of added or removed groups are hooked or unhooked here.
        /// </summary>
        private void ArrangementGroups_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            e.OldItems?.OfType<CueGroup>().ForEach(g => g.Cues.CollectionChanged -= Cues_CollectionChanged);
            e.NewItems?.OfType<CueGroup>().ForEach(g => g.Cues.CollectionChanged += Cues_CollectionChanged);
        }

        /// <summary>
        /// Raises CollectionModified at most once per event, and only when a removed cue was the
        /// layout of some assignment. That assignment's layout reference is not cleared here.
        /// </summary>
        private void Cues_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var collectionWasModified = false;

            e.OldItems?.OfType<SlideCue>().ForEach(c =>
            {
                if (Collection.FirstOrDefaultBy(a => a.Layout != null && a.Layout.ID == c.ID) != null)
                {
                    collectionWasModified = true;
                }

                c.PropertyChanged -= SlideCue_PropertyChanged;
            });

            e.NewItems?.OfType<SlideCue>().ForEach(c => c.PropertyChanged += SlideCue_PropertyChanged);

            if (collectionWasModified)
            {
                OnCollectionModified();
            }
        }

        /// <summary>
        /// Copies a renamed cue's name into the layout identifier of the first assignment that uses
        /// it.
        /// </summary>
        private void SlideCue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName?.Equals(nameof(SlideCue.Name)) ?? false)
            {
                if (sender is SlideCue layout)
                {
                    var assignment =
                        Collection.FirstOrDefaultBy(a => a.Layout != null && a.Layout.ID == layout.ID);
                    if (assignment?.Layout != null)
                    {
                        assignment.Layout.Name = layout.Name;
                    }
                }
            }
        }

        /// <summary>
        /// The Select is lazy, so assignments are read when the result is enumerated. A missing
        /// layout is serialized as null.
        /// </summary>
        public IEnumerable<Stage.Types.ScreenAssignment> Serialize()
        {
            return this.Select(a => new Stage.Types.ScreenAssignment
                {Screen = a.Screen.Serialize(), Layout = a.Layout?.Serialize() });
        }

        /// <summary>
        /// Entries without a screen are skipped. An entry is added only when stageScreens holds a
        /// screen with the same name, and IDs are not compared in this check.
        /// </summary>
        public void Deserialize(IEnumerable<Stage.Types.ScreenAssignment> protoScreenAssignments, IImmutableObservableCollection<ScreenArrangementBase> stageScreens)
        {
            foreach (var protoScreenAssignment in protoScreenAssignments)
            {
                if (protoScreenAssignment.Screen != null)
                {
                    var screenId = new Identifier(protoScreenAssignment.Screen);
                    Identifier layoutId = null;
                    if (protoScreenAssignment.Layout != null)
                    {
                        layoutId = new Identifier(protoScreenAssignment.Layout);
                    }

                    if (stageScreens.FirstOrDefault(s => s.Name == screenId.Name) != null)
                    {
                        var newAssignment =
                            new StageScreenAssignment(screenId, layoutId) { CanAssign = CheckCanAssign(screenId), UndoStack = UndoStack };
                        AddAssignment(newAssignment);
                    }
                }
            }
        }

        /// <summary>
        /// An empty screen ID is replaced with the first screen. If there are no screens, the
        /// assignment is dropped.
        /// </summary>
        public void AddAssignment(StageScreenAssignment assignment)
        {
            using (UndoStack?.StartIgnoreContext())
            {
                if (assignment.Screen.ID == Guid.Empty)
                {
                    var firstScreen = Screens.FirstOrDefault();
                    if (firstScreen != null)
                    {
                        assignment.Screen = new Identifier(firstScreen.ID, firstScreen.Name);
                    }
                    else
                    {
                        return;
                    }
                }

                var existingAssignment = GetAssignmentFromScreen(assignment.Screen.ID, assignment.Screen.Name);

                // A duplicate screen is merged, so its layout overwrites the existing one and no
                // new item or CollectionModified event results from this method.
                if (existingAssignment != null)
                {
                    existingAssignment.CanAssign = CheckCanAssign(assignment.Screen);
                    existingAssignment.Layout = assignment.Layout;
                    return;
                }

                InsertAssignment(assignment, Collection.Count);
            }
        }

        /// <summary>
        /// No duplicate check is done here, and index must be a valid insert position for
        /// Collection. Subscribing DataModified forwards edits made to each assignment as
        /// CollectionModified.
        /// </summary>
        public void InsertAssignment(StageScreenAssignment assignment, int index)
        {
            assignment.UndoStack = UndoStack;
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
        /// Unlike the private overload, this one raises no CollectionModified.
        /// </summary>
        public void RemoveAssignment(StageScreenAssignment assignment)
        {
            assignment.DataModified -= OnCollectionModified;
            Collection.Remove(assignment);
        }

        public void Clear()
        {
            // Handlers are detached first so the removed items no longer forward their edits.
            Collection.ForEach(x => x.DataModified -= OnCollectionModified);
            Collection.Clear();
            OnCollectionModified();
        }

        private void RemoveAssignment(Identifier screen)
        {
            if (screen == null)
            {
                return;
            }

            var assignment = GetAssignmentFromScreen(screen.ID, screen.Name);
            if (assignment != null)
            {
                assignment.DataModified -= OnCollectionModified;
                Collection.Remove(assignment);
                OnCollectionModified();
            }
        }

        private void OnCollectionModified()
        {
            CollectionModified?.Invoke();
        }

        /// <summary>
        /// The clone's constructor already creates assignments for every screen, so AddAssignment
        /// merges the cloned layouts into them instead of adding duplicates. The clone also
        /// subscribes to the same Screens and Layouts events.
        /// </summary>
        public StageScreenAssignments Clone()
        {
            var clone = new StageScreenAssignments(Screens, Layouts);
            foreach (var assignment in this)
            {
                clone.AddAssignment(assignment.Clone());
            }

            return clone;
        }

        /// <summary>
        /// A match on either ID or name is enough.
        /// </summary>
        private bool CheckCanAssign(Identifier screen)
        {
            return Screens.Any(s => s.ID == screen.ID || s.Name == screen.Name);
        }

        public void Validate()
        {
            OnValidate(true);
        }

        private void OnValidate(bool raisePropertyChange)
        {
            // Only assignments that have a layout and can be assigned are re-evaluated; the others
            // keep their previous IsValid value.
            foreach (var assignment in Collection.Where(a => a.Layout != null && a.CanAssign))
            {
                assignment.IsValid = Layouts.Layouts.Any(l => l.ID == assignment?.Layout?.ID || l.Name == assignment?.Layout?.Name);
            }

            if (raisePropertyChange)
            {
                OnPropertyChanged(nameof(IsValid));
            }
        }
    }
}
