/*
 * Presents a flat, read-only list of a presentation's slides, built by joining the slide lists of
 * an arrangement's groups in group order. The view subscribes to the arrangement's group list and
 * to each group's slide list. A slide add or remove inside a group is mapped onto the flat list by
 * offset, and other changes rebuild the list through Update. Group list changes also mark the
 * presentation dirty, and slide adds and removes renumber the presentation's slides.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
    using ProPresenter.BO.Common;
    using ProPresenter.Common.WpfHelpers;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;

    public class RVPresentationView : ObservableObject
    {
        /// <summary>
        /// Backing list for Slides; only this class changes it.
        /// </summary>
        private RVObservableCollection<ProPresenter.BO.RenderingEngine.Entities.Interface.IRVDisplaySlide> _slides;

        public Interface.IRVPresentation Presentation { get; private set; }
        public RVGroupArrangement Arrangement { get; private set; }
        public ReadOnlyObservableCollection<Interface.IRVDisplaySlide> Slides { get; private set; }

        /// <summary>
        /// -1 means no slide is active. The setter raises a change event even when the value is
        /// unchanged, and it does no range check.
        /// </summary>
        private int _activeSlideIndex = -1;
        public int ActiveSlideIndex
        {
            get
            {
                return _activeSlideIndex;
            }
            set
            {
                _activeSlideIndex = value;
                RaisePropertyChanged("ActiveSlideIndex");
            }
        }

        public RVPresentationView(Interface.IRVPresentation presentation, RVGroupArrangement arrangement)
        {
            this._slides = new RVObservableCollection<Interface.IRVDisplaySlide>();
            this.Slides = new ReadOnlyObservableCollection<Interface.IRVDisplaySlide>(this._slides);

            this.Presentation = presentation;
            if (arrangement != null)
            {
                this.Arrangement = arrangement;
            }
            else
            {
                // Without an explicit arrangement the master arrangement is used; it must be
                // non-null, because the next line subscribes to it.
                this.Arrangement = this.Presentation.MasterArrangement;
            }

            // The group list is hooked once, here. Initialize then hooks each group's slide list
            // and builds the flat list.
            this.Arrangement.SlideGroups.CollectionChanged += new NotifyCollectionChangedEventHandler(this.SlideGroups_CollectionChanged);
            this.Initialize();
        }

        private void Initialize()
        {
            if (this.Arrangement != null)
            {
                foreach (RVSlideGroup group in this.Arrangement.SlideGroups)
                {
                    ((INotifyCollectionChanged)group.Slides).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.Slides_CollectionChanged);
                    ((INotifyCollectionChanged)group.Slides).CollectionChanged += new NotifyCollectionChangedEventHandler(this.Slides_CollectionChanged);
                }
            }
            this.Update();
        }

        /// <summary>
        /// Keeps the slide-list subscriptions matched to the arrangement's groups, then rebuilds
        /// the flat list and marks the presentation dirty. Move and Replace only rebuild.
        /// </summary>
        private void SlideGroups_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    IEnumerable<RVSlideGroup> addedGroups = from p in e.NewItems.OfType<RVSlideGroup>()
                                                            select p;
                    foreach (RVSlideGroup group in addedGroups)
                    {
                        ((INotifyCollectionChanged)group.Slides).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.Slides_CollectionChanged);
                        ((INotifyCollectionChanged)group.Slides).CollectionChanged += new NotifyCollectionChangedEventHandler(this.Slides_CollectionChanged);
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    IEnumerable<RVSlideGroup> removedGroups = from p in e.OldItems.OfType<RVSlideGroup>()
                                                              select p;
                    foreach (RVSlideGroup removedGroup in removedGroups)
                    {
                        // The hook is kept while the same group still appears elsewhere in the
                        // arrangement.
                        if (!this.Arrangement.SlideGroups.Contains(removedGroup))
                        {
                            ((INotifyCollectionChanged)removedGroup.Slides).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.Slides_CollectionChanged);
                        }
                    }
                    break;

                case NotifyCollectionChangedAction.Reset:
                    foreach (RVSlideGroup existingGroup in this.Arrangement.SlideGroups)
                    {
                        ((INotifyCollectionChanged)existingGroup.Slides).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.Slides_CollectionChanged);
                        ((INotifyCollectionChanged)existingGroup.Slides).CollectionChanged += new NotifyCollectionChangedEventHandler(this.Slides_CollectionChanged);
                    }
                    break;
            }
            this.Update();
            this.Presentation.IsDirty = true;
        }

        /// <summary>
        /// The sender is a group's slide list, matched by reference. If no group matches, group
        /// stays null, and an add or remove then changes nothing.
        /// </summary>
        private void Slides_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            IList<Interface.IRVDisplaySlide> list = sender as IList<Interface.IRVDisplaySlide>;
            RVSlideGroup group = null;
            foreach (RVSlideGroup candidate in this.Arrangement.SlideGroups)
            {
                if (candidate.Slides == list)
                {
                    group = candidate;
                    break;
                }
            }
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        int groupIndex = 0;
                        int offset = 0;
                        // The offset is the total slide count of the groups before the match. For
                        // example, with groups of 3 and 2 slides, a slide added at index 1 of the
                        // second group goes to flat index 3+1=4. A group listed twice is inserted
                        // at each place it occurs.
                        while (groupIndex < this.Arrangement.SlideGroups.Count)
                        {
                            RVSlideGroup currentGroup = this.Arrangement.SlideGroups[groupIndex];
                            if (currentGroup == group)
                            {
                                int insertIndex = offset + e.NewStartingIndex;
                                this._slides.Insert(insertIndex, e.NewItems[0] as Interface.IRVDisplaySlide);
                            }
                            offset += currentGroup.Slides.Count;
                            groupIndex++;
                        }
                        // Each slide with a parent group gets its index in Presentation.Slides
                        // plus one, so the fifth slide gets 5. Numbering follows the
                        // presentation's slide order, not this view's order.
                        foreach (RVDisplaySlide slide in from p in this.Presentation.Slides
                                                         select (RVDisplaySlide)p)
                        {
                            int slideIndex = this.Presentation.Slides.IndexOf(slide);
                            if (slide.ParentGroup != null)
                            {
                                slide.SlideNumber = slideIndex + 1;
                            }
                        }
                        break;
                    }

                case NotifyCollectionChangedAction.Remove:
                    {
                        int groupIndex = 0;
                        int offset = 0;
                        while (groupIndex < this.Arrangement.SlideGroups.Count)
                        {
                            RVSlideGroup currentGroup = this.Arrangement.SlideGroups[groupIndex];
                            if (currentGroup == group)
                            {
                                // Same offset walk as Add, using the old index. Removing index 0
                                // of the second group in the example above removes flat index 3.
                                int removeIndex = offset + e.OldStartingIndex;
                                this._slides.RemoveAt(removeIndex);
                            }
                            offset += currentGroup.Slides.Count;
                            groupIndex++;
                        }
                        foreach (RVDisplaySlide slide in from p in this.Presentation.Slides
                                                         select (RVDisplaySlide)p)
                        {
                            int slideIndex = this.Presentation.Slides.IndexOf(slide);
                            if (slide.ParentGroup != null)
                            {
                                slide.SlideNumber = slideIndex + 1;
                            }
                        }
                        break;
                    }

                // Replace, Move and Reset are not mapped onto the list; they rebuild the whole
                // list.
                default:
                    this.Update();
                    break;
            }
        }

        /// <summary>
        /// Clears the list, then appends each group's slides in arrangement order.
        /// </summary>
        public void Update()
        {
            this._slides.Clear();
            foreach (RVSlideGroup group in this.Arrangement.SlideGroups)
            {
                this._slides.AddRange(group.Slides);
            }
        }
    }
}
