/*
 * Keeps a custom slide's element collection in two-way sync with an entity list of slide elements,
 * and supplies the collection's add, remove, z-order and drag-drop operations. CreateBinder builds
 * a keyed list binding whose callbacks keep a local top-first stack of bezier paths, mirror
 * inserts and removals into the parent slide's elements, and renumber z-orders. An object binder
 * runs buildAndBind once, then reBind whenever the elements or their ZOrder values change, writing
 * back to the entities except for pure reorders and in-place rebuilds. Element binders can ask for
 * a rebuild, scheduled on the UI scheduler, which swaps in a new element when its entity changes
 * between an open and a closed path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.Editor;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.ISlide.Types;
using Pro.Entity.IGraphics.Types;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;

namespace ProPresenter.DO.Slide.Custom
{
	public class SlideElementCollection : ImmutableObservableCollection<SlideElementBase>, IDragDropEnumerableCollection<SlideElementBase>
	{
		public static ObjectBinder<SlideElementCollection, IComplexCollection<Pro.Entity.ISlide.Types.IElement>> CreateBinder(
			IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions,
			IErrorReporter errorReporter, CustomSlide parent, IComplexCollection<Pro.Entity.ISlide.Types.IElement> right,
			System.Action onBuildsApplied = null)
		{
			var entityFactory = factoryProvider.EntityFactory;
			// The stack holds bezier paths top-first, so index 0 has the highest ZOrder.
			var stack = new List<BezierPath>();
			// Snapshot of the stack from the last build or rebind, compared in reBind to spot
			// moves that leave the order unchanged.
			var stacked = new List<BezierPath>();
			var rebuilds = new CompositeDisposable();
			// Declared as null first so the local functions can capture it before the binding is
			// assigned.
			KeyedListBinding<BezierPath, Pro.Entity.ISlide.Types.IElement> elements = null;

			elements = new KeyedListBinding<BezierPath, Pro.Entity.ISlide.Types.IElement>(
				element => element.ID,
				KeyOf,
				(element, entity) => element.CreateBinder(scheduler, factoryProvider, transitionDescriptions, entity, errorReporter, rebuild(element), onBuildsApplied),
				produce,
				createElement,
				insertAt,
				reOrder,
				remove);

			System.Action rebuild(BezierPath current)
			{
				// Each scheduled rebuild's disposable goes into rebuilds, which is registered as a
				// child disposable of the returned binder.
				return () => rebuilds.Add(scheduler.Scheduler.Schedule(() => rebuildCurrent(current)));
			}

			void rebuildCurrent(BezierPath current)
			{
				int index = parent.Elements.Collection.IndexOf(current);
				Pro.Entity.ISlide.Types.IElement newEntity;
				// Nothing is rebuilt when the element has left the parent, no entity with its key
				// remains, or the path type still matches. Only a switch between open and closed
				// needs a new element.
				if (index < 0 ||
				    (newEntity = right.Items.FirstOrDefault(entity => KeyOf(entity) == current.ID)) is null ||
				    PathTypeOf(newEntity) == current.PathType)
				{
					return;
				}

				var rebuilt = createElement(newEntity);
				// The new element keeps the old z-order, and the Replace it raises has a matching
				// ID, so reBind skips writing it back.
				rebuilt.SetHydratedZOrder(current.ZOrder);
				elements.BindRebuilt(rebuilt, newEntity);
				parent.Elements.Collection.Replace(index, rebuilt);
			}

			BezierPath createElement(Pro.Entity.ISlide.Types.IElement entity)
			{
				var element = ShapeHelper.CreateShape(entity._Element.Value.Path.Value, entity.IsTextElement(), factoryProvider);

				// Closed paths cap their auto-size height at the slide's height.
				if (element is ClosedBezierPath closedPath)
					closedPath.MaxAutoSizeHeight = parent.Size.Y;

				return element;
			}

			void refresh()
			{
				// Z-orders count down from the stack size, so three items get 3, 2 and 1, with the
				// top item highest.
				int depth = stack.Count;
				foreach (BezierPath item in stack)
				{
					item.SetHydratedZOrder(depth--);
				}
			}

			void remove(BezierPath element)
			{
				stack.Remove(element);
				parent.Elements.Remove(element);
			}

			void insertAt(BezierPath element, int index)
			{
				stack.Insert(index, element);
				// The element goes right after its stack neighbour above it in the parent list, or
				// at the front for index 0. For example, stack index 2 lands one past the parent
				// position of stack[1].
				var position = index == 0 ? 0 : parent.Elements.Collection.IndexOf(stack[index - 1]) + 1;
				parent.Elements.Collection.Insert(position, element);

				refresh();
			}

			void reOrder(int from, int to)
			{
				var element = stack[from];
				stack.RemoveAt(from);
				stack.Insert(to, element);

				refresh();
			}

			void buildAndBind(IComplexCollection<Pro.Entity.ISlide.Types.IElement> right, SlideElementCollection change)
			{
				// Link resolution is deferred while the initial elements are created and bound.
				using (parent.DeferElementLinkResolution())
				{
					stack = TopFirst(change);
					elements.Apply(right, stack);
					stacked = stack.ToList();
				}

				onBuildsApplied?.Invoke();
			}

			void reBind(SlideElementCollection left, NotifyCollectionChangedEventArgs change, IComplexCollection<Pro.Entity.ISlide.Types.IElement> right)
			{
				var subset = TopFirst(left);

				// A Move is ignored only when the top-first order equals the last snapshot, as
				// when a ZOrder change leaves the order as it was.
				var isReorder = change is { Action: NotifyCollectionChangedAction.Move }
					&& subset.SequenceEqual(stacked);

				var isRebuild = change is
				{
					Action: NotifyCollectionChangedAction.Replace,
					OldItems: { Count: 1 } old,
					NewItems: { Count: 1 } neu
				}
				   && old[0] is BezierPath oldPath
				   && neu[0] is BezierPath newPath
				   && oldPath.ID == newPath.ID;

				// The snapshot is updated before the early return, so the next Move is compared
				// with the current order.
				stacked = subset;

				if (isReorder || isRebuild)
				{
					return;
				}

				elements.Write(subset, change, right);
			}

			return new ObjectBinder<SlideElementCollection, IComplexCollection<Pro.Entity.ISlide.Types.IElement>>(
				left: parent.Elements,
				right: right
			).Bind(
					left: l => WhenElementsChange(l),
					right: r => r.WhenCollectionChanges,
					bind: reBind,
					initialize: buildAndBind,
					scheduler: scheduler.Scheduler
				)
				.RegisterChildDisposable(() => elements)
				.RegisterChildDisposable(rebuilds);

			Pro.Entity.ISlide.Types.IElement produce(BezierPath element) =>
				entityFactory.Create<Pro.Entity.ISlide.Types.IElement>();

		}

		private static Guid KeyOf(Pro.Entity.ISlide.Types.IElement entity) =>
			entity._Element.Value.Uuid.Value;

		private static BezierPathType PathTypeOf(Pro.Entity.ISlide.Types.IElement entity) =>
			entity._Element.Value.Path.Value.Closed.Value ? BezierPathType.Closed : BezierPathType.Open;

		private static List<BezierPath> TopFirst(SlideElementCollection elements) =>
			elements.OfType<BezierPath>().OrderByDescending(element => element.ZOrder).ToList();

		/// <summary>
		/// Merges collection change args with a synthetic Move for each ZOrder change on every
		/// current element. Switch drops the previous element set's subscriptions each time the
		/// collection changes.
		/// </summary>
		private static IObservable<NotifyCollectionChangedEventArgs> WhenElementsChange(SlideElementCollection elements) =>
			Observable.Merge(
				ObservableHelpers.WhenCollectionChangeArgs(elements), // ... change the collection (backing list) itself.
				ObservableHelpers
					.WhenCollectionChanges(elements)
					.StartWith(elements) // ... whenever elements are added or removed or changed.
					.Select(_ =>
						// Watch each element ...
						Observable.Merge(elements.Select(element => element
							.WhenPropertyChanges(nameof(SlideElementBase.ZOrder)) // ... for each ZOrder property change.
							.Select(_ => new NotifyCollectionChangedEventArgs(
								NotifyCollectionChangedAction.Move, element, 0, 0
							))
						))
					).Switch()
			);

		public SlideElementCollection() : base(new ConcurrentObservableCollection<SlideElementBase>()) { }

		public void Add(SlideElementBase element, bool resetZIndex) =>
			this.AddRange(new[] { element }, resetZIndex);

		internal void AddRange(IEnumerable<SlideElementBase> elements, bool resetZIndex)
		{
			// Materialised once so the elements are enumerated a single time.
			var slideElementBase = elements as SlideElementBase[] ?? elements.ToArray();
			if (resetZIndex)
			{
				// With resetZIndex the new elements stack above all existing ones: with a current
				// maximum of 4, two added elements get 5 and 6.
				int nextZOrder = this.GetNextZOrder();
				slideElementBase.ForEach(e => e.SetHydratedZOrder(nextZOrder++));
			}
			this.Collection.AddRange(slideElementBase, true);
		}

		public bool Remove(SlideElementBase element) => this.Collection.Remove(element);

		/// <summary>
		/// All stops at the first element Remove returns false for, so later elements stay and the
		/// result is false.
		/// </summary>
		internal bool RemoveRange(IEnumerable<SlideElementBase> elements) => elements.All(this.Remove);

		/// <summary>
		/// An empty collection starts at 1.
		/// </summary>
		private int GetNextZOrder() => !this.Any() ? 1 : this.Max(e => e.ZOrder) + 1;

		IEnumerator<SlideElementBase> IEnumerable<SlideElementBase>.GetEnumerator() => this.GetEnumerator();

		/// <summary>
		/// The drag-drop index of an element is its ZOrder, not its list position.
		/// </summary>
		int IDragDropCollection<SlideElementBase>.IndexOf(SlideElementBase item) => item.ZOrder;

		public void DraggedFrom(IEnumerable<SlideElementBase> items) { }

		public void DroppedInto(IEnumerable<SlideElementBase> items, int index, bool isCopy)
		{
			// A copy adds clones and a move adds the items themselves. They are added without
			// resetting z-orders, and ElementOrdonnance then places them at the drop index.
			SlideElementBase[] array = (isCopy ? items.CloneItems() : items).ToArray();
			this.AddRange(array, false);
			ElementOrdonnance.ChangeElementZOrder(this.Collection, array, index);
		}

		public void MoveTo(IEnumerable<SlideElementBase> items, int index)
		{
			ElementOrdonnance.ChangeElementZOrder(this.Collection, items, index);
		}
	}
}
