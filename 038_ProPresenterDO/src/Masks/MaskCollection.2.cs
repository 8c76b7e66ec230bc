/*
 * Keeps an ordered list of mask cues, each wrapping a custom slide, and makes insert, remove and
 * move steps undoable on one shared UndoStack. While a mask is in the list, its DataModified event
 * and its slide's DataModified event are hooked so that any edit raises CollectionModified, as
 * does any structural change to the list. OnInsert and OnRemove do the raw wiring and list
 * changes, and the public methods wrap them in undo entries. CreateBinder keeps the list in
 * two-way sync with an entity collection of IProMask, matching a mask's ID to the entity's
 * BaseSlide uuid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.Masks
{
    public class MaskCollection : ImmutableObservableCollection<SlideCue>, IMaskCollection
    {
        private readonly IProPresenterDOFactoryProvider _factoryProvider;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;

        /// <summary>
        /// Each member mask's slide is given this stack, so slide edits and list edits share one
        /// undo history; OnRemove sets it back to null.
        /// </summary>
        public UndoStack UndoStack { get; } = new UndoStack();

        /// <summary>
        /// Each entity created or adopted here gets its own per-mask binder, registered as a linked
        /// disposable so it is released with the entity.
        /// </summary>
        public IReadOnlyObjectBinder<IMaskCollection, IComplexCollection<IProMask>> CreateBinder(
            IUiScheduler scheduler, IComplexCollection<IProMask> right)
        {
            var entityFactory = _factoryProvider.EntityFactory;
            var objectBinder = new ObjectBinder<MaskCollection, IComplexCollection<IProMask>>(this, right);
            objectBinder.Bind(
                l => l.WhenCollectionChanges(),
                r => r.WhenCollectionChanges,
                (l, r) =>
                {
                    r.SynchronizeFrom(l,
                        (m, e) => m.ID == e.BaseSlide.Value.Uuid.Value,
                        m =>
                        {
                            var e = entityFactory.Create<IProMask>();
                            var binder = SlideCue.CreateMaskBinder(scheduler, _factoryProvider, m, e);
                            e.RegisterLinkedDisposable(binder);
                            // A freshly created entity has no state yet, so it is filled from the
                            // mask.
                            binder.InitializeRightFromLeft();
                            return e;
                        });
                },
                (r, l) =>
                {
                    // The entity side drives here: new entities become masks named after the
                    // entity, and the binder fills the mask from the entity.
                    var items = r.Items;
                    var masks = l;
                    CollectionHelper.SynchronizeTo<IProMask, SlideCue>(items, masks,
                        (entity, mask) => mask.ID == entity.BaseSlide.Value.Uuid.Value,
                        (entity, i) =>
                        {
                            var mask = GenerateMask(entity.Name.Value);
                            var binder = SlideCue.CreateMaskBinder(scheduler, _factoryProvider, mask, entity);
                            entity.RegisterLinkedDisposable(binder);
                            binder.InitializeLeftFromRight();

                            mask.DataModified += CueChanged;
                            if (mask.SlideAction != null)
                            {
                                mask.SlideAction.Slide.UndoStack = UndoStack;
                                mask.SlideAction.Slide.DataModified += SlideModified;
                            }
                            // The mask is inserted straight into Collection, so the change is not
                            // recorded on UndoStack and its name is not passed through
                            // DuplicateName.
                            l.Collection.Insert(i, mask);
                        },
                        l.Collection.Move,
                        i =>
                        {
                            // ElementAtOrDefault gives null for an index past the end, and then
                            // nothing is removed.
                            var tupdate = l.ElementAtOrDefault(i);
                            if (tupdate != null)
                            {
                                // OnRemove records no undo entry and does not refill an emptied
                                // list.
                                OnRemove(new[] { tupdate });
                            }
                        });
                },
                scheduler: scheduler.Scheduler);
            return objectBinder;
        }

        public event Action? CollectionModified;

        public MaskCollection(IProPresenterDOFactoryProvider factoryProvider,
            ITransitionDescriptionCollection transitionDescriptions)
        {
            _factoryProvider = factoryProvider;
            _transitionDescriptions = transitionDescriptions;
            // Structural changes such as inserts, moves and removals surface as
            // CollectionModified.
            CollectionChanged += OnCollectionChanged;
        }

        private void OnCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            OnCollectionModified();
        }

        public void Add()
        {
            Add(GenerateMask(GetDefaultName()));
        }

        public void Add(TemplateSlide template)
        {
            Insert(Collection.Count, template);
        }

        public void Add(SlideCue mask)
        {
            Insert(Collection.Count, mask);
        }

        public SlideCue Insert(int index, TemplateSlide template)
        {
            var newMask = GenerateMask(GetDefaultName(), template);
            Insert(index, newMask);
            return newMask;
        }

        public void Insert(int index, SlideCue mask)
        {
            InsertRange(index, new[] { mask });
        }

        /// <summary>
        /// The insert runs at once. The undo entry removes the same masks, and redo inserts them
        /// again at the same index. The masks enumerable is captured by both lambdas and enumerated
        /// again on each undo or redo.
        /// </summary>
        public void InsertRange(int index, IEnumerable<SlideCue> masks)
        {
            OnInsert(index, masks);

            UndoStack.Commit(UndoActionTypes.AddMask.ToAction(),
                () =>
                {
                    OnRemove(masks);
                },
                () => OnInsert(index, masks));

        }

        private void OnInsert(int index, IEnumerable<SlideCue> masks)
        {
            foreach (var mask in masks)
            {
                // The name is rewritten against the current mask names before the masks join the
                // list, and this runs again on every redo.
                mask.Name = mask.Name.DuplicateName(this, c => c.Name);
                mask.DataModified += CueChanged;
                if (mask.SlideAction != null)
                {
                    mask.SlideAction.Slide.UndoStack = UndoStack;
                    mask.SlideAction.Slide.DataModified += SlideModified;
                }
            }

            Collection.InsertRange(index, masks);
        }

        public void Remove(SlideCue mask)
        {
            RemoveRange(new[] { mask });
        }

        public void RemoveRange(IEnumerable<SlideCue> masks)
        {
            // BeginCommit and EndCommit group the removal and any default mask added afterwards
            // into one undo step.
            UndoStack.BeginCommit(UndoActionTypes.RemoveMask.ToAction());

            // Indices are taken before anything is removed, and ToDictionary throws if the same
            // mask is passed twice. For example, removing the masks at 3 and 1 records {3,1}, and
            // undo inserts at 1 first and then at 3, so both land where they were.
            var originalValues = masks.ToDictionary(IndexOf, m => m);

            OnRemove(masks);

            // Undo re-inserts each mask at its recorded index in ascending index order.
            UndoStack.Commit(() => originalValues.OrderBy(kv => kv.Key).ToList().ForEach(kv => Insert(kv.Key, kv.Value)),
                () => OnRemove(masks));

            // When the removal empties the list, Add creates a default mask through InsertRange,
            // and its undo entry falls inside the open group.
            EnsureCollectionIsNonEmpty();

            UndoStack.EndCommit(null, EnsureCollectionIsNonEmpty);
        }

        public void Clear()
        {
            // Goes through RemoveRange, so it can be undone and leaves one default mask behind.
            RemoveRange(Collection.ToArray());
        }

        /// <summary>
        /// Detaching the handlers stops removed masks from raising CollectionModified or writing to
        /// this UndoStack.
        /// </summary>
        private void OnRemove(IEnumerable<SlideCue> masks)
        {
            foreach (var model in masks)
            {
                if (model.SlideAction != null)
                {
                    model.SlideAction.Slide.UndoStack = null;
                    model.SlideAction.Slide.DataModified -= SlideModified;
                }

                model.DataModified -= CueChanged;
            }
            Collection.RemoveRange(masks);
        }

        private void CueChanged(Pro.DO.Triggering.Cue cue)
        {
            OnCollectionModified();
        }

        private void SlideModified(SlideBase slide)
        {
            OnCollectionModified();
        }

        public IEnumerable<ProMask> Serialize()
        {
            // Enumerated lazily. BaseSlide is null for a mask that has no SlideAction.
            return Collection.Select(m => new ProMask { Name = m.Name, BaseSlide = m.SlideAction?.Slide.Serialize().BaseSlide });
        }
        
        private string GetDefaultName()
        {
            // The localized default name is passed through DuplicateName against the existing mask
            // names.
            return LocalizedStrings.Get("AUDIENCE_LOOKS_DEFAULT_MASK_name").DuplicateName(this, c => c.Name);
        }

        private SlideCue GenerateMask(string name, TemplateSlide? template = null)
        {
            // Every generated mask starts as a custom slide with a transparent background.
            var slide = new CustomSlide(_factoryProvider, _transitionDescriptions)
            {
                BackgroundColor = Colors.Transparent
            };
            if (template != null)
            {
                // When a template is given, it is applied with TemplateOptions.None before the
                // slide is wrapped in a SlideCue.
                TemplateHelper.ApplyTemplate(slide, template, TemplateOptions.None);
            }
            return new SlideCue(_factoryProvider, slide, _transitionDescriptions) { Name = name };
        }

        /// <summary>
        /// Runs after RemoveRange and is also handed to EndCommit.
        /// </summary>
        private void EnsureCollectionIsNonEmpty()
        {
            if (!Collection.Any())
            {
                Add();
            }
        }

        private void OnCollectionModified()
        {
            CollectionModified?.Invoke();
        }

        public void CutFrom(IEnumerable<SlideCue> items)
        {
            RemoveRange(items);
        }

        public void PasteInto(IEnumerable<SlideCue> items, int index)
        {
            InsertRange(index, items);
        }

        public void MoveTo(IEnumerable<SlideCue> items, int index)
        {
            UndoStack.BeginCommit(UndoActionTypes.MoveMask.ToAction());
            // Collection.MoveTo receives UndoStack so it can record the move inside the open
            // group.
            Collection.MoveTo(items, index, UndoStack);
            UndoStack.EndCommit();
        }

        /// <summary>
        /// An empty input leaves the current masks untouched. Otherwise the old masks are dropped
        /// through OnRemove with no undo entry, and each new mask goes through Add and InsertRange,
        /// which commits its own undo entry.
        /// </summary>
        public void ReplaceMasks(IEnumerable<SlideCue> masks)
        {
            if (masks.Any() == false)
            {
                return;
            }
            var toRemove = Collection.ToArray();
            OnRemove(toRemove);
            masks.ForEach(Add);
        }
    }
}
