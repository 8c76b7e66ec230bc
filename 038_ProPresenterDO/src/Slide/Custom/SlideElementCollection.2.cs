/*
 * Holds a custom slide's shape elements in an observable collection and keeps them in two-way sync
 * with an entity element collection through a binder built by CreateBinder. A model-side change,
 * including any element's ZOrder change, rewrites the entity list in descending ZOrder. An
 * entity-side change inserts, moves or removes shapes and then renumbers their ZOrder. Each
 * element also gets its own path binder, and a shape is swapped for a new one when its closed flag
 * changes its path type. Drag-and-drop support treats an element's ZOrder as its index.
 */
#region

using System.Collections;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.Extensions;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.Editor;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using static Pro.Entity.ISlide.Types;
using Pro.Entity.Properties;

#endregion

namespace ProPresenter.DO.Slide.Custom;

public class SlideElementCollection :
    ImmutableObservableCollection<SlideElementBase>,
    IDragDropEnumerableCollection<SlideElementBase>
{
    public static ObjectBinder<SlideElementCollection, IComplexCollection<IElement>> CreateBinder(
        IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions,
        IErrorReporter errorReporter, CustomSlide parent, IComplexCollection<IElement> right)
    {
        var entityFactory = factoryProvider.EntityFactory;
        var binder = new ObjectBinder<SlideElementCollection, IComplexCollection<IElement>>(parent.Elements, right);

        // Models go to the entity list topmost first. A model is matched to an entity by ID equal
        // to the entity's Uuid. Unmatched models get a new entity whose binder is initialized from
        // the model, hence the false flag.
        binder.Bind(_ => WhenOrderChanges(_), _ => _.WhenCollectionChanges,
            (_, r) => r.SynchronizeFrom(
                _.OrderByDescending(element => element.ZOrder),
                (m, e) => e?._Element.Value.Uuid.Value == m.ID,
                m =>
                {
                    var e = entityFactory.Create<IElement>();
                    ReactTo(m, e, false);

                    return e;
                }), (r, l) =>
            {
                // Link resolution stays deferred until the inserts, moves, removals and the ZOrder
                // renumbering below have all finished.
                using (parent.DeferElementLinkResolution())
                {
                    r.Items.SynchronizeTo(l.Collection,
                        (e, m) => m?.ID == e._Element.Value.Uuid.Value,
                        (e, i) => parent.Elements.Collection.Insert(i, CreateShape(e)),
                        l.Collection.Move,
                        i => l.ElementAtOrDefault(i).IfNotNull(l.Remove));

                    // Renumbering counts down from the element count, so three elements get ZOrder
                    // 3, 2 and 1. This mirrors the descending sort used when writing entities.
                    var n = l.Count;
                    foreach (var element in l) element.SetHydratedZOrder(n--);
                }
            }, null, scheduler.Scheduler);

        return binder;

        BezierPath CreateShape(IElement element)
        {
            var shape = ShapeHelper.CreateShape(element._Element.Value.Path.Value,  element.IsTextElement(), factoryProvider);
            
            // A closed path's auto-size height is capped at the slide's height.
            if (shape is ClosedBezierPath closedBezierPath) closedBezierPath.MaxAutoSizeHeight = parent.Size.Y;
            
            ReactTo(shape, element);
            return shape;
        }

        // Runs when the element binder signals a change. It does nothing if the shape is no longer
        // in the collection or its open/closed type still matches. Otherwise the old binder is
        // disposed, and the new shape takes the same index and ZOrder.
        void Replace(BezierPath current, IElement element, ObjectBinder<BezierPath, IElement>? currentBinder)
        {
            var index = parent.Elements.Collection.IndexOf(current);
            if (index < 0) return;
            
            var type = element._Element.Value.Path.Value.Closed.Value
                ? BezierPathType.Closed
                : BezierPathType.Open;
            if (current.PathType == type) return;

            currentBinder?.Dispose();

            var shape = CreateShape(element);
            shape.SetHydratedZOrder(current.ZOrder);
            
            parent.Elements.Collection.Replace(index, shape);
        }
        
        void ReactTo(SlideElementBase model, IElement element, bool initializeLeftFromRight = true)
        {
            if (model is not BezierPath bezierPath)
            {
                errorReporter.Error("Unexpected slide element type {0} while binding slide elements.", model.GetType());
                return;
            }

            // The variable is declared before assignment so the callback lambda can capture it and
            // hand the finished binder to Replace. Replace is scheduled on the UI scheduler rather
            // than run inline.
            var elementBinder = (ObjectBinder<BezierPath, IElement>?) null;
            elementBinder = bezierPath.CreateBinder(
                scheduler, factoryProvider, transitionDescriptions, element, errorReporter,
                () => scheduler.Scheduler.Schedule(() => Replace(bezierPath, element, elementBinder)));
            
            // Shapes built from entities take the entity's values, while entities created for
            // existing models take the model's values.
            if (initializeLeftFromRight)
                elementBinder.InitializeLeftFromRight();
            else
                elementBinder.InitializeRightFromLeft();
            
            // The binder is registered as a linked disposable of the entity.
            element.RegisterLinkedDisposable(elementBinder);
        }
    }

    /// <summary>
    /// Emits once on subscribe and again on every collection change, each time listening to ZOrder
    /// changes of the current elements. Switch drops the listeners for the previous element set.
    /// </summary>
    private static IObservable<Unit> WhenOrderChanges(SlideElementCollection elements)
    {
        return Observable.Merge(
                Observable.Return(Unit.Default),
                elements.WhenCollectionChanges().ToUnit())
            .Select(_ => Observable.Merge(
                elements.Select(element => element.WhenPropertyChanges(nameof(element.ZOrder)).ToUnit())).StartWith(Unit.Default))
            .Switch();
    }

    public SlideElementCollection() : base(new ConcurrentObservableCollection<SlideElementBase>()) { }

    public void Add(SlideElementBase element, bool resetZIndex) => this.AddRange([element], resetZIndex);

    /// <summary>
    /// With resetZIndex, the new elements get consecutive ZOrders above the current maximum. For
    /// example, if the maximum is 4, adding two elements gives them 5 and 6. An empty collection
    /// starts at 1.
    /// </summary>
    internal void AddRange(IEnumerable<SlideElementBase> elements, bool resetZIndex)
    {
        var all = elements.ToArray();
        if (resetZIndex)
        {
            var nextZOrder = this.GetNextZOrder();
            
            all.ForEach(e => e.SetHydratedZOrder(nextZOrder++));
        }
        
        this.Collection.AddRange(all);
            
    }

    public bool Remove(SlideElementBase element) => this.Collection.Remove(element);

    /// <summary>
    /// Returns true only when each element is removed; All stops at the first element that is not
    /// found.
    /// </summary>
    internal bool RemoveRange(IEnumerable<SlideElementBase> elements) => elements.All(this.Remove);
    
    private int GetNextZOrder()
    {
        if (!this.Collection.Any()) return 1;
        
        return this.Collection.Max(e => e.ZOrder) + 1;
    }

    IEnumerator<SlideElementBase> IEnumerable<SlideElementBase>.GetEnumerator() => this.GetEnumerator();

    /// <summary>
    /// The drag-and-drop index is the element's ZOrder, not its list position.
    /// </summary>
    int IDragDropCollection<SlideElementBase>.IndexOf(SlideElementBase item) => item.ZOrder;

    public void DraggedFrom(IEnumerable<SlideElementBase> items)
    {
    }

    /// <summary>
    /// When isCopy is true, clones are added instead of the dragged items. They are added without
    /// resetting ZOrder, and ChangeElementZOrder then places them at index.
    /// </summary>
    public void DroppedInto(
        IEnumerable<SlideElementBase> items, int index, bool isCopy)
    {
        var originalAndSelected = (isCopy ? items.CloneItems() : items).ToArray();
        this.AddRange(originalAndSelected, resetZIndex: false);

        ElementOrdonnance.ChangeElementZOrder(this.Collection, originalAndSelected, index);
    }

    public void MoveTo(IEnumerable<SlideElementBase> items, int index)
    {
        ElementOrdonnance.ChangeElementZOrder(this.Collection, items, index);
    }
}
