/*
 * Keeps the ordered slides of a presentation. Each public insert or remove call leads into one of
 * two private helpers. Each helper changes the underlying collection, commits an undo entry to the
 * presentation's undo stack and then raises DataModified. Added slides are subscribed so that
 * their own changes are raised as collection changes, and removed slides are unsubscribed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;

using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Slide
{
    /// <summary>
    /// The collection of slides that composes a presentation or presentation track.
    /// Provides helper methods to be used by the UI and Controller to manipulate the collection and be able to undo/redo those changes.
    /// </summary>
    [Obsolete]
    public class SlideCollection : ImmutableObservableCollection<SlideBase>
    {
        /// <summary>
        /// Raised after each insert or remove, and whenever a contained slide reports its own
        /// change.
        /// </summary>
        public event Action<SlideCollection> DataModified;

        /// <summary>
        /// Owner whose UndoStack receives the undo entries for every insert and remove.
        /// </summary>
        private PresentationBase _presentation;

        /// <summary>
        /// Creates a new slide collection.
        /// </summary>
        public SlideCollection(PresentationBase presentation)
        {
            _presentation = presentation;
        }

        public void AddSlide(SlideBase slide)
        {
            AddSlides(new[] { slide });
        }

        public void AddSlides(IEnumerable<SlideBase> slides)
        {
            // Passing Count as the index places the slides after the last existing slide.
            InsertSlides(Count, slides);
        }

        public void InsertSlide(int index, SlideBase slide)
        {
            InsertSlides(index, new[] { slide });
        }

        public void InsertSlides(int index, IEnumerable<SlideBase> slides)
        {
            // clamp the index to be valid
            index = Collection.ClampIndexExclusive(index);

            OnInsertSlides(index, slides, true);
        }

        public void RemoveSlide(SlideBase slide)
        {
            RemoveSlides(new[] { slide });
        }

        public void RemoveSlides(IEnumerable<SlideBase> slides)
        {
            OnRemoveSlides(slides, true);
        }

        private void OnInsertSlides(int index, IEnumerable<SlideBase> slides, bool isReversible)
        {
            index = Collection.ClampIndexExclusive(index);

            // The same closure is the first action and the redo, so redo repeats setup and
            // insertion at the same captured index.
            Action addSlides = () =>
            {
                slides.ForEach(SetupSlide);
                Collection.InsertRange(index, slides);
            };

            addSlides();

            if (isReversible)
            {
                _presentation.UndoStack.Commit(
                    new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AddSlide),
                    () =>
                    {
                        // Undo unsubscribes the slides, then removes as many items as were
                        // inserted, starting at the captured index; the Any check skips removal
                        // when the collection is empty.
                        slides.ForEach(TeardownSlide);

                        if (Collection.Any())
                        {
                            Collection.RemoveAtRange(index, slides.Count());
                        }
                        return;
                    },
                    addSlides);
            }

            OnDataModified();
        }

        private void OnRemoveSlides(IEnumerable<SlideBase> slides, bool isReversible)
        {
            // Maps each slide to its current position, sorted ascending; a slide not in the
            // collection gets key -1 and causes the exception below, though two such slides share
            // that key and make ToDictionary throw first.
            var indices = slides.ToDictionary(s => Collection.IndexOf(s), s => s).OrderBy(i => i.Key).ToArray();
            if (indices.Any(i => i.Key < 0))
            {
                throw new InvalidOperationException("Collection does not contain one or more slides");
            }

            Action removeSlides = () =>
            {
                // Removing from the highest index down keeps lower indices valid: with slides at 1
                // and 3, removing 3 first leaves 1 unchanged.
                indices.Reverse().ForEach(i =>
                {
                    Collection.RemoveAt(i.Key);
                    TeardownSlide(i.Value);
                });
            };

            removeSlides();

            if (isReversible)
            {
                _presentation.UndoStack.Commit(
                    new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.RemoveSlides),
                    () =>
                    {
                        // Undo reinserts in ascending order, so restoring index 1 before index 3
                        // puts each slide back at its original position.
                        indices.ForEach(i =>
                        {
                            SetupSlide(i.Value);
                            Collection.InsertRange(i.Key, new[] { i.Value });
                        });
                    },
                    removeSlides);
            }

            OnDataModified();
        }

        private void SetupSlide(SlideBase slide)
        {
            slide.DataModified += Slide_DataModified;
            SetParentPresentation(slide);
        }

        private void TeardownSlide(SlideBase slide)
        {
            slide.DataModified -= Slide_DataModified;
            ClearParentPresentation(slide);
        }

        private void SetParentPresentation(SlideBase slide)
        {
        }

        private void ClearParentPresentation(SlideBase slide)
        {
        }

        /// <summary>
        /// Reports a contained slide's change as a change of the whole collection.
        /// </summary>
        private void Slide_DataModified(SlideBase slide)
        {
            OnDataModified();
        }


        private void OnDataModified()
        {
            DataModified?.Invoke(this);
        }
    }
}
