/*
 * Keeps an ordered, observable list of slide cues for one presentation and reports each structural
 * or content change through one DataModified event. Single and bulk add, insert and remove calls
 * all funnel into OnInsertCues or OnRemoveCues. Those wrap the work in an undo transaction and
 * pass AttachCue and DetachCue to the collection helpers. Attaching subscribes to the cue's own
 * change event and gives it the presentation and its undo stack, and detaching reverses all three.
 * Deserialize reconciles the list with serialized cue data, matching cues by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;

namespace ProPresenter.DO.Arrangements
{
    public class CueCollection : ImmutableObservableCollection<SlideCue>
    {
        private readonly IPresentation _presentation;
        private readonly IProPresenterDOFactoryProvider _factoryProvider;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;

        public event Action<CueCollection> DataModified;

        public CueCollection(IPresentation presentation,
                             IProPresenterDOFactoryProvider factoryProvider,
                             ITransitionDescriptionCollection transitionDescriptions) 
            : base(new ConcurrentObservableCollection<SlideCue>())
        {
            _presentation = presentation;
            _factoryProvider = factoryProvider;
            _transitionDescriptions = transitionDescriptions;
       }

        public void AddCue(SlideBase slide)
        {
            AddCue(new SlideCue(_factoryProvider, slide, _transitionDescriptions));
        }

        public void AddCue(SlideCue cue)
        {
            AddCues(new[] { cue });
        }

        public void AddCues(IEnumerable<SlideCue> cues)
        {
            // Passing Count appends after the last cue, and the default isReversible records the
            // add on the presentation's undo stack.
            InsertCues(Count, cues);
        }

        public void InsertCue(int index, SlideCue cue)
        {
            InsertCues(index, new[] { cue });
        }

        public void InsertCues(int index, IEnumerable<SlideCue> cues, bool isReversible = true)
        {
            OnInsertCues(index, cues, isReversible);
        }

        public void RemoveCue(SlideCue cue)
        {
            RemoveCues(new[] { cue });
        }

        public void RemoveCues(IReadOnlyCollection<SlideCue> cues)
        {
            OnRemoveCues(cues, true);
        }

        public void Clear()
        {
            RemoveCues(Collection);
        }

        public void Move(int fromIndex, int toIndex)
        {
            // Unlike MoveCues, this reorders without an undo transaction, so the move cannot be
            // undone.
            Collection.Move(fromIndex, toIndex);
            OnDataModified();
        }

        public void MoveCues(IEnumerable<SlideCue> cues, int index)
        {
            using (_presentation.UndoStack.Transaction(UndoActionTypes.MoveSlides.ToAction()))
            {
                Collection.MoveTo(cues, index, _presentation.UndoStack);
            }
            OnDataModified();
        }

        private void OnInsertCues(int index, IEnumerable<SlideCue> slides, bool isReversible)
        {
            // With isReversible false the undo stack is null; the null-conditional yields a null
            // transaction, which the using statement accepts, and InsertTo receives no stack to
            // record on.
            var undoStack = isReversible ? _presentation.UndoStack : null;

            using (undoStack?.Transaction(UndoActionTypes.AddSlide.ToAction()))
            {
                Collection.InsertTo(slides, index, undoStack, AttachCue, DetachCue);
            }
        }

        private void OnRemoveCues(IReadOnlyCollection<SlideCue> cues, bool isReversible)
        {
            // Every cue is checked before anything is removed, so a request containing one unknown
            // cue throws and leaves the collection unchanged.
            if (cues.Any(cue => !Collection.Contains(cue)))
            {
                throw new InvalidOperationException("Collection does not contain one or more slides");
            }

            var undoStack = isReversible ? _presentation.UndoStack : null;

            using(undoStack?.Transaction(UndoActionTypes.RemoveSlides.ToAction()))
            {
                Collection.RemoveItems(cues, undoStack, AttachCue, DetachCue);
            }
        }

        private void AttachCue(int index, SlideCue cue)
        {
            // The cue gets its handler, undo stack and parent before it enters Collection, and
            // DetachCue clears them only after removal, so a cue inside the collection is always
            // fully wired.
            cue.DataModified += CueChanged;
            cue.UndoStack = _presentation.UndoStack;
            cue.SetParentPresentation(_presentation);
            Collection.Insert(index, cue);
            OnDataModified();
        }

        private void DetachCue(SlideCue cue)
        {
            Collection.Remove(cue);
            cue.DataModified -= CueChanged;
            cue.UndoStack = null;
            cue.ClearParentPresentation();
            OnDataModified();
        }

        private void CueChanged(Cue cue)
        {
            OnDataModified();
        }

        private void OnDataModified()
        {
            DataModified?.Invoke(this);
        }

        public void Deserialize(IEnumerable<Pro.SerializationInterop.RVProtoData.Cue> data, ApplicationData applicationData)
        {
            // Existing cues are matched by comparing their ID with the record's Uuid converted to
            // a Guid, and unmatched records get a new SlideCue built from the factory provider.
            SerializationHelper.DeserializeCollection(Collection, data,
                                                      (c, p) => c.ID == p.Uuid?.ToGuid(),
                                                      p => new SlideCue(_factoryProvider),
                                                      c => { },
                                                      RemoveCue,
                                                      (c, p) =>
                                                      {
                                                          // The handler is removed before loading so the
                                                          // property changes made by ProtoDeserialize do not
                                                          // each raise DataModified.
                                                          c.DataModified -= CueChanged;

                                                          c.ProtoDeserialize(p, applicationData);

                                                          // Only cues already in the collection are
                                                          // resubscribed here; new ones are subscribed by
                                                          // AddCue through AttachCue, and subscribing them
                                                          // here as well would raise the event twice per
                                                          // change.
                                                          if (Collection.Contains(c))
                                                              c.DataModified += CueChanged;

                                                          if (!Collection.Contains(c))
                                                              AddCue(c);
                                                      });
        }
    }
}
