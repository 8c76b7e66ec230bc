/*
 * Implements the cue editing operations of a presentation: enabling cues, assigning hotkeys,
 * resizing, moving or copying dropped cues between groups, cut and paste, and the shared insert
 * and remove helpers. Most public edits wrap their changes in UndoStack.BeginCommit and EndCommit
 * so they undo as one action. The protected OnInsertCues and OnRemoveCues do the actual group
 * edits inside those commits. The first OnInsertCues overload locates the target group and index
 * and hands off to the second, which renames, resizes and inserts. OnDataModified stamps the
 * modification time and raises DataModified through a delayed one-shot timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.Strings;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.DO;
using Pro.DO.Label;
using Pro.DO.Reversibility;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide;
using SlideAction = ProPresenter.DO.Actions.SlideAction;

namespace ProPresenter.DO.Presentation
{
    public abstract partial class PresentationBase : NotifyPropertyChangedBase, IPresentation
    {
        public void ToggleCues(IEnumerable<ArrangedCue> cues, bool isEnabled)
        {
            UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.CueEnabled.ToAction());
            // Several arranged cues can share one Source, so Distinct sets each underlying cue
            // once.
            cues.Select(c => c.Source).Distinct().ForEach(a => a.IsEnabled = isEnabled);
            UndoStack.EndCommit();
        }

        public void AssignHotkey(SlideCue cue, Hotkey.SlideHotkey hotkey)
        {
            UndoStack.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AssignHotkey.ToAction());
            // A null hotkey yields a null key, so the call clears the cue's hotkey.
            var key = hotkey is null ? null : new Pro.DO.Hotkey(hotkey.Key);
            // Keeps hotkeys unique: any other cue holding the same key loses it before this cue
            // takes it.
            Cues.Where(c => c != cue && c.Hotkey == key).ForEach(c => c.Hotkey = null);
            cue.Hotkey = key;
            UndoStack.EndCommit();
        }

        public void ChangeSize(Vector2<double> size)
        {
            UndoStack.BeginCommit(UndoActionTypes.ChangePresentationResolution.ToAction());
            Size = size;
            // The Size change notification is passed to EndCommit as a callback instead of being
            // raised directly here.
            UndoStack.EndCommit(null, () => OnPropertyChanged(nameof(Size)));
        }

        public void CuesDroppedInto(IEnumerable<SlideCue> cues, SlideCue targetCue, bool droppedBefore, bool insertNewGroup, CueGroup targetGroup)
        {
            UndoStack.BeginCommit(UndoActionTypes.AddSlide.ToAction());
            // The index comes from the original target group before it may be replaced by a new
            // group; e.g. targetCue at 2 dropped after gives 3.
            var index = targetGroup.Cues.IndexOf(targetCue) + (droppedBefore ? 0 : 1);
            if (insertNewGroup)
            {
                targetGroup = CreateNewGroup(targetGroup, droppedBefore);
            }
            OnInsertCues(targetGroup, cues, index);
            UndoStack.EndCommit();
        }

        private CueGroup CreateNewGroup(CueGroup targetGroup, bool insertBefore)
        {
            // Places the new group next to the target in the master group list; a target at master
            // index 4 gives 4 when inserting before, 5 after.
            var index = MasterIndexOf(targetGroup) + (insertBefore ? 0 : 1);
            return ArrangementGroups.InsertArrangementGroupReversibly(index, new GroupLabel(DefaultGroupName));
        }

        public void MoveCuesTo(IEnumerable<SlideCue> cues, SlideCue targetCue, bool droppedBefore, bool insertNewGroup, CueGroup targetGroup, bool copy, IArrangement? activeArrangement = null)
        {
            // Cues from another presentation are rejected before any undo commit is opened.
            if (!cues.All(c => c.ParentPresentation == this))
            {
                throw new InvalidOperationException("Slides must be part of this presentation");
            }

            // Falls back from the argument to the active arrangement, then to the default one.
            activeArrangement ??= ActiveArrangement ?? (IArrangement)DefaultArrangement;
            UndoStack.BeginCommit(UndoActionTypes.MoveSlides.ToAction());
            var sourceGroups = ArrangementGroups.Where(g => g.Cues.ContainsAny(cues)).ToArray();
            // When a whole single group is dragged into a new-group slot, the group itself is
            // moved instead of its cues.
            if (insertNewGroup && sourceGroups.Length == 1 && cues.ContainsAll(sourceGroups[0].Cues))
            {
                // In a non-master arrangement only that arrangement's order changes; for the
                // master, the shared group list is reordered.
                if (activeArrangement != Arrangements.MasterArrangement)
                {
                    activeArrangement.MoveArrangementGroups(sourceGroups,
                        activeArrangement.IndexOf(targetGroup) + (droppedBefore ? 0 : 1));
                }
                else
                {
                    ArrangementGroups.MoveArrangementGroups(ArrangementGroups.IndexOf(targetGroup) + (droppedBefore ? 0 : 1), sourceGroups);
                }
            }
            else
            {
                // A plain reorder within one group: no copy, no new group, no repeated cues, and
                // every moved cue already in the target group.
                if (!copy && !insertNewGroup && cues.Distinct().Count() == cues.Count() && cues.All(targetGroup.Cues.Contains))
                {
                    var cuesInTargetGroup = targetGroup.Cues.Except(cues).ToList();
                    // If the target cue is itself moved, the block keeps it in place. Otherwise
                    // the drop position is counted among the remaining cues. Example: group
                    // [A,B,C,D], moving [B,C] after D gives remaining [A,D], index 2.
                    var index = cues.Contains(targetCue)
                        ? targetGroup.Cues.IndexOf(targetCue) - cues.IndexOf(targetCue)
                        : cuesInTargetGroup.IndexOf(targetCue) + (droppedBefore ? 0 : 1);
                    // An index past the remaining cues yields no anchor, so the block goes to the
                    // end; in the example, element 2 is null, so [B,C] move to index 4 and give
                    // [A,D,B,C].
                    var cueTemp = cuesInTargetGroup.ElementAtOrDefault(Math.Clamp(index, 0, cuesInTargetGroup.Count));
                    targetGroup.Cues.MoveCues(cues, cueTemp is null ? targetGroup.Cues.Count : targetGroup.Cues.IndexOf(cueTemp));
                }
                else
                {
                    var newCues = new List<SlideCue>();
                    foreach (var cue in cues)
                    {
                        // Copies get clones, and a cue listed twice is cloned on its second
                        // appearance so one instance is never inserted twice.
                        if (copy || newCues.Contains(cue))
                        {
                            newCues.Add((SlideCue)cue.Clone());
                        }
                        else
                        {
                            newCues.Add(cue);
                        }
                    }

                    // -1 marks the index as not yet computed.
                    var index = -1;
                    if (!copy)
                    {
                        if (cues.Contains(targetCue))
                        {
                            // Must be computed before removal, since removing the cues takes the
                            // target cue out of the group.
                            index = targetGroup.Cues.IndexOf(targetCue) - cues.IndexOf(targetCue);
                        }

                        // Empty groups are kept so the target group survives until the insert, and
                        // the timeline is not told of deletions because the cues come back.
                        OnRemoveCues(cues, false, false);
                    }

                    if (index < 0)
                    {
                        // Used for copies and for targets that were not moved, measured after the
                        // removal shifted positions.
                        index = targetGroup.Cues.IndexOf(targetCue) + (droppedBefore ? 0 : 1);
                    }

                    if (insertNewGroup)
                    {
                        var newGroup = CreateNewGroup(targetGroup, droppedBefore);
                        // CreateNewGroup already put the group in the master list; other
                        // arrangements need it inserted beside the target group as well.
                        if (activeArrangement != Arrangements.MasterArrangement)
                        {
                            activeArrangement.InsertArrangementGroup(
                                activeArrangement.IndexOf(targetGroup) + (droppedBefore ? 0 : 1), newGroup);
                        }

                        targetGroup = newGroup;
                    }

                    targetGroup.Cues.InsertCues(index, newCues);
                    // Cleans up source groups that the move emptied.
                    RemoveEmptyGroups();
                }
            }
            UndoStack.EndCommit();
        }

        public virtual void CutFrom(IEnumerable<SlidesCopyData> data)
        {
            UndoStack.BeginCommit(UndoActionTypes.CutSlide.ToAction());
            var slides = data.SelectMany(d => d.Slides);
            // Default flags remove emptied groups and drop the cues from the timeline.
            OnRemoveCues(slides);
            UndoStack.EndCommit();
        }

        public virtual void PasteInto(IEnumerable<SlidesCopyData> data, int index)
        {
            UndoStack.BeginCommit(UndoActionTypes.PasteSlide.ToAction());
            // A negative index means each item is placed by its source arrangement; otherwise all
            // slides are inserted after the cue at that index.
            if (index < 0)
            {
                foreach (var dataItem in data)
                {
                    // The arrangement is matched by ID or by name, falling back to the active and
                    // then the default arrangement.
                    var arrangement =
                        Arrangements.FirstOrDefaultBy(a =>
                            dataItem.ArrangementID.HasValue && dataItem.ArrangementID.Value == a.ID,
                            a => dataItem.ArrangementName == a.Name)
                        ?? ActiveArrangement ?? DefaultArrangement;

                    // A new group is appended to the master list, filled with the slides, and
                    // added to the chosen arrangement unless it is the master.
                    if (dataItem.CreateGroup && CanShowGroupLabel)
                    {
                        // Add a new group at the end
                        index = ArrangementGroups.Count();
                        // Creating a group requires the copied label.
                        dataItem.Label.ThrowWhenNull();
                        var group = ArrangementGroups.InsertArrangementGroupReversibly(index, dataItem.Label);
                        group.Cues.AddCues(dataItem.Slides);
                        if (!arrangement.IsMaster)
                        {
                            arrangement.AddArrangementGroup(group);
                        }
                    }
                    else
                    {
                        var last = arrangement.LastOrDefault();
                        // Otherwise slides join the arrangement's last group; if it has no groups
                        // the null-conditional skips the add.
                        last?.Cues.AddCues(dataItem.Slides);
                    }
                }
            }
            else
            {
                // An index past the end gives a null cue, so OnInsertCues appends to the last
                // group.
                OnInsertCues(data.SelectMany(s => s.Slides), Cues.ElementAtOrDefault(index), null, false);
            }

            UndoStack.EndCommit();
        }

        protected void OnDataModified()
        {
            // Loading data does not count as a modification.
            if (DeserializationInProgress)
            {
                return;
            }
            _lastModifiedDate = CurrentTime.Now;
            // The one-shot timer is created lazily on first use and reused afterwards.
            _timer ??= TimerFactory.CreateOneShotDispatched(DataModifiedNotificationDelay, () => DataModified?.Invoke(this));
            // A running timer is not restarted, so all edits within one delay raise a single
            // DataModified, timed from the first edit.
            if (!_timer.IsRunning())
            {
                _timer.Start();
            }
        }

        /// <summary>
        /// Inserts a new slide into the presentation after the target slide.
        /// </summary>
        /// <param name="slide"></param>
        /// <param name="targetSlide"></param>
        protected void OnInsertCue(SlideCue slide, SlideCue? targetSlide = null)
        {
            // With no target the slide is appended to the last group.
            OnInsertCues(new[] { slide }, targetSlide, null, false);
        }

        protected void OnInsertCues(IEnumerable<SlideCue> cues, SlideCue? cue = null, IArrangement? activeArrangement = null, bool insertBefore = false)
        {
            // Searches the given arrangement's groups, else the master group list.
            var cueGroups = activeArrangement ?? (IEnumerable<CueGroup>)ArrangementGroups;
            // The group holding the reference cue, or the last group when no cue is given.
            var group = cue is not null
                ? cueGroups.FirstOrDefault(g => g.Cues.Contains(cue))
                : cueGroups.LastOrDefault();
            // Create one if an existing group or the default arrangement has not been defined yet
            if (group == null)
            {
                // New default groups are added to the master list even when an arrangement was
                // passed.
                group = ArrangementGroups.AddArrangementGroup(new GroupLabel(DefaultGroupName));
            }
            var activeGroup = group;
            // Ensures the chosen group is part of the given arrangement.
            if (activeArrangement != null && !activeArrangement.Contains(activeGroup))
            {
                activeArrangement.AddArrangementGroup(activeGroup);
            }
            // Inserts after the reference cue, before it if requested, or at the end of the group.
            var index = cue is not null ? activeGroup.Cues.IndexOf(cue) + (insertBefore ? 0 : 1) : activeGroup.Cues.Count;
            OnInsertCues(activeGroup, cues, index);
        }

        protected void OnInsertCues(CueGroup group, IEnumerable<SlideCue> cues, int index)
        {
            foreach (var cue in cues)
            {
                // prevents duplicates being reflected to the user
                cue.Name = cue.Name.DuplicateName(Cues, c => c.Name, true);

                // With variable slide sizes each slide keeps its own size; only the rename
                // applies.
                if (HasVariableSlideSizes)
                {
                    continue;
                }

                // A zero size is treated as unset, so slides are not resized to it.
                if (Size != Vector2<double>.Zero)
                {
                    cue.SlideAction?.Slide.ChangeSize(Size);
                }
            }

            // Registered only while recording. The first callback records the master and
            // arrangement positions of empty groups and removes them. The second reinserts each
            // missing group at its recorded index, clamped to the current count, in ascending
            // index order.
            if (UndoStack.IsRecording)
            {
                var removedGroups = Array.Empty<(CueGroup Group, int Index)>();
                var removedArrangementGroups = Array.Empty<(IArrangement Arrangement, CueGroup Group, int Index)>();

                UndoStack.Commit(
                    () =>
                    {
                        removedGroups = ArrangementGroups.Where(g => !g.Cues.Any())
                            .Select(g => (Group: g, Index: ArrangementGroups.IndexOf(g))).ToArray();
                        removedArrangementGroups = Arrangements
                            .SelectMany(a => a.Select(g => (Arrangement: a, Group: g, Index: a.IndexOf(g)))).Where(
                                l => removedGroups.Any(r => l.Group.IsSameGroup(r.Group))).ToArray();
                        RemoveEmptyGroups();
                    },
                    () =>
                    {
                        foreach (var removedGroup in removedGroups.OrderBy(l => l.Index))
                        {
                            if (!ArrangementGroups.Contains(removedGroup.Group))
                            {
                                ArrangementGroups.InsertArrangementGroup(
                                    Math.Clamp(removedGroup.Index, 0, ArrangementGroups.Count), removedGroup.Group);
                            }
                        }

                        foreach (var location in removedArrangementGroups.OrderBy(l => l.Index))
                        {
                            if (!location.Arrangement.Any(g => g == location.Group))
                            {
                                location.Arrangement.InsertArrangementGroup(
                                    Math.Clamp(location.Index, 0, location.Arrangement.Count()), location.Group);
                            }
                        }
                    });
            }

            // The insertion itself happens after the undo entry is registered.
            group.Cues.InsertCues(index, cues);
        }

        protected void OnRemoveCues(IEnumerable<SlideCue> cues, bool removeEmptyGroups = true, bool notifySlidesDeleted = true)
        {
            // Nothing to remove from a presentation without groups.
            if (ArrangementGroups.Count == 0)
            {
                return;
            }
            // Cues owned by other presentations are ignored, and the hash set gives fast lookups
            // across all groups.
            var cueSet = cues.Where(c => c.ParentPresentation == this).ToHashSet();
            if (cueSet.Count == 0)
            {
                return;
            }
            foreach (var group in ArrangementGroups.ToArray())
            {
                var cuesInGroup = group.Cues.Where(cueSet.Contains).ToArray();
                if (cuesInGroup.Length > 0)
                {
                    group.Cues.RemoveCues(cuesInGroup);
                }
            }
            if (removeEmptyGroups)
            {
                RemoveEmptyGroups();
            }
            if (notifySlidesDeleted)
            {
                // Removed cues are also taken out of the presentation timeline.
                PresentationTimeline.RemoveItems(cueSet);
            }
        }
    }
}
