/*
 * Base tree view that lets users drag its nodes out and drop tree nodes, other item types, local
 * files and remote files onto it. A left press on a row arms a drag, and moving far enough
 * packages the selection, grouped by parent, and hands it to DragSource. The AddDropType,
 * AddWebDropType, AddFileDrop and AddRemoteFileDrop methods register handlers on DropTarget that,
 * while hovering, work out the target row, insertion index and receiving collection into shared
 * fields; the drop handlers act on those fields, then clear them and refocus the tree. Hovering
 * one row for the system hover time expands it, and a timer later restores the remembered
 * expansion states.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;

namespace Pro.UI.Controls;



public abstract class DragDropTreeViewBase<T, I> : TreeViewBase<T, I> where T : class, ITreeNode<T>, IIdentifiable, IDragDropTreeCollection<T> where I : TreeViewItem<I>, new()
{
	/// <summary>
	/// Pixel height at the top of a row that accepts drops inside: a pointer within it inserts
	/// before the row instead of dropping into it.
	/// </summary>
	private const double DropAboveThreshold = 8d;
	
	private bool _canStartDrag;
	private bool _dropInside;
	/// <summary>
	/// Collection that will receive the drop; null while no valid location is known.
	/// </summary>
	private IDragDropTreeCollection<T>? _dropCollection;
	private bool _lastDropSucceeded;
	private Vector2<double> _mouseDownPos = Vector2<double>.Zero;
	/// <summary>
	/// Insertion index in the receiving collection; -1 means no specific position, as for a drop
	/// inside a row.
	/// </summary>
	private int _dropIndex = -1;
	/// <summary>
	/// Original IsExpanded value of each row expanded by hovering during a drag, kept so the tree
	/// can be restored afterwards.
	/// </summary>
	private readonly Dictionary<I, bool> _dragOverExpandedItems = new Dictionary<I, bool>();
	/// <summary>
	/// Measures how long the pointer has stayed over the same row, to decide when to expand it.
	/// </summary>
	private readonly Clock _dragOverClock = new Clock(false);
	private readonly DispatcherTimer _dragResetTimer = new DispatcherTimer { Interval = (TimeSpan)DragOverThreshold };
	
	protected abstract IDragDropTreeCollection<T> SourceTreeCollection { get; }
	
	protected DragSource DragSource { get; }
	
	protected DropTarget DropTarget { get; }

	protected int DropIndex => _dropIndex;
	
	/// <summary>
	/// Row currently under the pointer, or null when the pointer is over no row or over a row whose
	/// parent is collapsed.
	/// </summary>
	protected I TargetItem { get; private set; }

	protected DragDropTreeViewBase()
	{
		DragSource.DragCompleted += r =>
		{
			_lastDropSucceeded = r.WasDataAccepted && !r.WasDragCanceled;
			_dragOverClock.Stop();
			ResetDragOverExpansions();
			this.ResetDropIndicator();
		};
		
		DragSource = new DragSource(this);
		DropTarget = new DropTarget(this);
		
		// WPF raises no drag-enter, drag-over or drop events on an element unless AllowDrop is
		// true.
		AllowDrop = true;

		_dragResetTimer.Tick += (_, _) =>
		{
			OnResetDragOverExpansions();
		};
	}

	private Visual CreateDragVisual(I draggedItem, IEnumerable<T> selectedItems)
	{
		return draggedItem.ToDragVisual(selectedItems.Count());
	}

	/// <summary>
	/// Lets a node accept drops into its children rather than only above or below it.
	/// </summary>
	protected virtual bool AllowsDropInside(T item) => false;
	
	/// <summary>
	/// Registers drops of foreign items of type X, converted to Y and inserted into the collection
	/// that targetFinder picks from the hovered tree collection.
	/// </summary>
	protected void AddDropType<X, Y>(Func<IEnumerable<X>, IEnumerable<Y>> convert, Func<IDragDropTreeCollection<T>, IDragDropCollection<Y>> targetFinder, Func<IEnumerable<X>, DragEventArgs, bool>? validate = null, Func<IDragDropCollection<X>, bool>? canDragFrom = null, Func<DraggedItems<X>, DragEventArgs, bool>? canCopy = null, Func<DraggedItems<X>, DragEventArgs, bool>? canMove = null)
	{
		var dropAction = DropTarget.AddDropType<DraggedItems<X>>();
		
		dropAction.SetIsValidDataPredicate((source, e) => SourceTreeCollection != null && (validate?.Invoke(source.Items, e) ?? true));
		dropAction.SetCanCopyPredicate((source, e) => canCopy?.Invoke(source, e) ?? false);
		dropAction.SetCanMovePredicate((source, e) => canMove?.Invoke(source, e) ?? true);
		
		dropAction.SetOnDataEnteredAction((DraggedItems<X> source, DragEventArgs e) =>
		{
			UpdateDropLocation(e, true);
		});

		dropAction.SetOnDataLeftAction((source, e) =>
		{
			ResetDropPosition();
		});

		dropAction.SetOnDataDraggedAction((source, e) =>
		{
			UpdateDropPosition(e, true);
			
			// A hovered collection that has no matching target collection rejects the drop and
			// clears the location.
			if (_dropCollection == null || targetFinder(_dropCollection) == null)
			{
				e.Effects = DragDropEffects.None;
				ResetDropPosition();
			}

			// Only the inside frame is drawn here, never an above or below line.
			UpdateDropIndicator(false);
		});

		dropAction.SetOnDataDroppedAction((source, e) =>
		{
			var target = targetFinder(_dropCollection);
			var sameCollectionType = e.Effects.HasFlag(DragDropEffects.Copy);
			// With the Copy effect, or when canDragFrom rejects the source, no source collection
			// is passed, so the originals are left where they are.
			var destination = sameCollectionType || !(canDragFrom?.Invoke(source.SourceCollection) ?? true) ? null : source.SourceCollection;
			
			DragDropTransfer.Move(destination, source.Items, target, _ => convert(source.Items), -1, sameCollectionType);
			
			ResetDragOverExpansions();
			ResetDropPosition();
			Focus();
			
			DeselectAll();
		});
	}
	
	/// <summary>
	/// Registers drops of this tree's own nodes, possibly dragged from several parents at once.
	/// </summary>
	protected void AddDropType(Func<DraggedTreeItemsCollection<T>, DragEventArgs, bool>? validate = null)
	{
		var dropAction = DropTarget.AddDropType<DraggedTreeItemsCollection<T>>();
		
		dropAction.SetIsValidDataPredicate((source, e) => SourceTreeCollection != null && (validate?.Invoke(source, e) ?? true) && CanDropToFolder(source, e));

		dropAction.SetOnDataEnteredAction((source, e) =>
		{
			UpdateDropLocation(e);
		});

		dropAction.SetOnDataLeftAction((source, e) =>
		{
			ResetDropPosition();
		});
		
		dropAction.SetOnDataDraggedAction((source, e) =>
		{
			UpdateDropLocation(e);
		});
		
		dropAction.SetOnDataDroppedAction((source, e) =>
		{
			if (_dropCollection != null)
			{
				// With no position chosen, such as a drop inside a row or at the root,
				// ClampDropIndex decides where the items go.
				if (_dropIndex < 0)
				{
					_dropIndex = ClampDropIndex(_dropCollection, source.DraggedTrees);
				}
				
				foreach (var tree in source.DraggedTrees)
				{
					// Within the same parent collection the items are only reordered.
					if (_dropCollection == tree.SourceTreeCollection)
					{
						_dropCollection.MoveTo(tree.Items, _dropIndex);
					}
					else if (_dropCollection is not T target || !tree.Items.Contains(target))
					{
						var sameCollectionType = e.Effects.HasFlag(DragDropEffects.Copy);
						var destination = _dropCollection;

						if (!sameCollectionType && tree.SourceTreeCollection is { } origin)
						{
							var originChildren = origin.Children?.ToList();
							// Lowest index of the dragged items among the origin's children, so
							// the third action can put them back where they were; e.g. children
							// [a,b,c,d] with b and c dragged gives 1, and an item not found (-1)
							// is raised to 0.
							var originIndex = Math.Max(tree.Items.Select(i => originChildren?.IndexOf(i) ?? 0).DefaultIfEmpty(0).Min(), 0);
							
							DragDropTransfer.Move(
								() => origin.DraggedFrom(tree.Items),
								() => destination.DroppedInto(tree.Items, _dropIndex),
								() => origin.DroppedInto(tree.Items, originIndex)
							);
						}
						else
						{
							destination.DroppedInto(tree.Items, _dropIndex, sameCollectionType);
						}
					}
				}

				// Selects every dropped node and makes the last one active so the result is
				// visible.
				SetSelection(source.DraggedTrees.SelectMany(t => t.Items));
				SetCurrentValue(ActiveItemProperty, source.DraggedTrees.SelectMany(t => t.Items).LastOrDefault());
			}

			ResetDragOverExpansions();
			ResetDropPosition();
			Focus();
		});
	}
	
	/// <summary>
	/// Registers a drop of arbitrary items whose handling lies entirely with the drop callback; the
	/// location is computed inside rows only.
	/// </summary>
	protected void AddDropType<TDragData>(Action<DraggedItems<TDragData>, DragEventArgs> drop, Action<DraggedItems<TDragData>, DragEventArgs>? onDrag = null, Func<DraggedItems<TDragData>, DragEventArgs, bool>? validate = null)
	{
		var dropAction = DropTarget.AddDropType<DraggedItems<TDragData>>();
		
		dropAction.SetIsValidDataPredicate((source, e) => validate?.Invoke(source, e) ?? true);

		dropAction.SetOnDataEnteredAction((source, e) =>
		{
			UpdateDropLocation(e, true);
			onDrag?.Invoke(source, e);
		});
		
		dropAction.SetOnDataLeftAction((source, e) =>
		{
			this.ResetDropIndicator();
		});

		dropAction.SetOnDataDraggedAction((source, e) =>
		{
			UpdateDropLocation(e, true);
			onDrag?.Invoke(source, e);
		});

		dropAction.SetOnDataDroppedAction((source, e) =>
		{
			drop?.Invoke(source, e);
			
			ResetDragOverExpansions();
			ResetDropPosition();
			Focus();
		});
	}

	/// <summary>
	/// Registers dropped web media; FileDropOnlyInside decides whether such drops may go between
	/// rows.
	/// </summary>
	protected void AddWebDropType(Action<FileInfo[], DragEventArgs> onDataDropped, Func<FileInfo[], DragEventArgs, bool> isValid, bool canDropInside = false)
	{
		var dropAction = DropTarget.AddWebMediaDrop();
		
		dropAction.SetIsValidDataPredicate(isValid);

		dropAction.SetOnDataEnteredAction((source, e) =>
		{
			UpdateDropLocation(e, FileDropOnlyInside(source.Select(f => f.FullName)));
		});
		
		dropAction.SetOnDataLeftAction((source, e) =>
		{
			this.ResetDropIndicator();
		});

		dropAction.SetOnDataDraggedAction((source, e) =>
		{
			UpdateDropLocation(e, FileDropOnlyInside(source.Select(f => f.FullName)));
		});

		dropAction.SetOnDataDroppedAction((source, e) =>
				{
					onDataDropped(source, e);
			
					ResetDragOverExpansions();
					ResetDropPosition();
					Focus();
				});
	}
	
	protected void AddFileDrop(Action<FileInfo[], DragEventArgs> drop, Action<FileInfo[], DragEventArgs>? onDrag = null, Func<FileInfo[], DragEventArgs, bool>? validate = null)
	{
		var dropAction = DropTarget.AddFileDrop();
		
		dropAction.SetIsValidDataPredicate((source, e) => validate?.Invoke(source, e) ?? true);

		dropAction.SetOnDataEnteredAction((source, e) =>
		{
			UpdateDropLocation(e, FileDropOnlyInside(source.Select(f => f.FullName)));
			onDrag?.Invoke(source, e);
		});
		
		dropAction.SetOnDataLeftAction((source, e) =>
		{
			this.ResetDropIndicator();
		});

		dropAction.SetOnDataDraggedAction((source, e) =>
		{
			UpdateDropLocation(e, FileDropOnlyInside(source.Select(f => f.FullName)));
			onDrag?.Invoke(source, e);
		});

		dropAction.SetOnDataDroppedAction((source, e) =>
		{
			drop?.Invoke(source, e);
			
			ResetDragOverExpansions();
			ResetDropPosition();
			Focus();
		});
	}

	protected void AddRemoteFileDrop(Action<IRemoteFile, DragEventArgs> drop, Action<IRemoteFile, DragEventArgs>? onDrag = null, Func<IRemoteFile, DragEventArgs, bool>? validate = null)
	{
		var dropAction = DropTarget.AddDropType<IRemoteFile>();
		
		dropAction.SetIsValidDataPredicate((source, e) => validate?.Invoke(source, e) ?? true);

		dropAction.SetOnDataEnteredAction((source, e) =>
		{
			UpdateDropLocation(e, FileDropOnlyInside([source.Filename]));
			onDrag?.Invoke(source, e);
		});
		
		dropAction.SetOnDataLeftAction((source, e) =>
		{
			this.ResetDropIndicator();
		});

		dropAction.SetOnDataDraggedAction((source, e) =>
		{
			UpdateDropLocation(e, FileDropOnlyInside([source.Filename]));
			onDrag?.Invoke(source, e);
		});

		dropAction.SetOnDataDroppedAction((source, e) =>
		{
			drop?.Invoke(source, e);
			
			ResetDragOverExpansions();
			ResetDropPosition();
			Focus();
		});
	}

	/// <summary>
	/// With no row under the pointer the drop goes to the root, so it is allowed.
	/// </summary>
	private bool CanDropToFolder(DraggedTreeItemsCollection<T> source, DragEventArgs e)
	{
		return GetDropTarget(e) is { } target
			? CanDropToFolder(source.DraggedTrees.SelectMany(d => d.Items).ToArray(), target.DataContext as T)
			: true;
	}
	
	/// <summary>
	/// Finds the row under the pointer; hitting the drop indicator adorner counts as no row.
	/// </summary>
	private I? GetDropTarget(DragEventArgs e)
	{
		var pos = (Vector2<double>)e.GetPosition(this);
		var hit = VisualTreeHelper.HitTest(this, (Point)pos)?.VisualHit;
		return hit switch
		{
			DropIndicator => default,
			null => default,
			_ => hit.FindVisualParent<I>(true)
		};
	}
		
	protected bool CanDropToFolder(T[]? items, T? target)
	{
		// Recursive check that the target is neither one of the items nor inside any of their
		// subtrees; e.g. dragging A, whose child is B, onto B fails because B appears among A's
		// children. A null target fails; a null child list ends the recursion as allowed.
		return target != null && (items == null || items.All(i => i != target && CanDropToFolder(i.Children?.ToArray(), target)));
	}

	/// <summary>
	/// By default files drop into rows only, with no line between rows.
	/// </summary>
	protected virtual bool FileDropOnlyInside(IEnumerable<string> filenames) => true;
	
	/// <summary>
	/// System mouse hover time; also the interval of the expansion-restore timer.
	/// </summary>
	private static readonly TimeSlice DragOverThreshold = TimeSlice.FromSeconds(SystemParameters.MouseHoverTime.TotalSeconds);
	
	protected void UpdateDropPosition(DragEventArgs e, bool onlyInside)
	{
		var pos = (Vector2<double>)e.GetPosition(this);

		if (GetDropTarget(e) is not { } target)
		{
			ResetDropPosition();
			// Over no row the drop goes to the root.
			if (!onlyInside)
				_dropCollection = SourceTreeCollection;
			return;
		}
			
		// Restarts the restore timer on every move, so saved expansions are only restored after
		// the drag has been still or gone for a full interval.
		ResetDragOverExpansions();
		ResetDropPosition();
		
		var parent = target.FindVisualParent<I>(false);
			
		// The clock restarts when the pointer reaches another row or after a previous expansion
		// stopped it, so every row needs its own full hover time.
		if (target != TargetItem || !_dragOverClock.IsRunning)
			_dragOverClock.Restart();

		var doLock = _dragOverClock.ElapsedTime >= DragOverThreshold;
			
		if (doLock)
		{
			// Only the first expansion of a row records its state, so the original value survives
			// repeated hovers.
			if (!_dragOverExpandedItems.ContainsKey(target))
				_dragOverExpandedItems.Add(target, target.IsExpanded);
			target.IsExpanded = true;
			_dragOverClock.Stop();
		}

		// A row inside a collapsed parent is not a usable target.
		TargetItem = parent is { IsExpanded: false } ? default : target;

		if (TargetItem != null)
		{
			var targetItem = (T)TargetItem.DataContext;
				
			if (onlyInside && CanSelectOnDragOver(targetItem))
			{
				SetSelection(new [] { targetItem });

				if (doLock)
					SetCurrentValue(ActiveItemProperty, targetItem);
			}
			else
			{
				DeselectAll();
			}
				
			// Index of the row within its own parent's items, or within the tree's top-level
			// items.
			_dropIndex = (parent?.ItemContainerGenerator ?? ItemContainerGenerator).IndexFromContainer(TargetItem);

			var targetItemPos = (Vector2<double>)TargetItem.TranslatePoint((Point)Vector2<double>.Zero, this);
			var dragOverPos = pos - targetItemPos;
			var itemLength = TargetItem.DesiredSize.Height;
				
			if (!onlyInside && AllowsDropInside(targetItem))
			{
				// Rows that accept drops inside treat everything below the top band as inside;
				// e.g. a pointer 12 px below the row top exceeds 8 and drops into that node.
				if (dragOverPos.Y > DropAboveThreshold)
				{
					_dropIndex = -1;
					_dropInside = true;
					_dropCollection = (T)target.DataContext;
				}
			}
			else if (dragOverPos.Y > itemLength / 2)
			{
				_dropIndex++;
			}
				
			if (onlyInside)
			{
				_dropInside = true;
				_dropCollection = targetItem;
			}
			else if (_dropCollection == null)
			{
				_dropCollection = parent?.DataContext as T ?? SourceTreeCollection;
			}
		}
		else if (!onlyInside)
		{
			_dropIndex = -1;
			_dropInside = false;
			_dropCollection = SourceTreeCollection;
		}
	}

	private void ResetDropPosition()
	{
		this.ResetDropIndicator();
		_dropIndex = -1;
		_dropInside = false;
		_dropCollection = null;
	}

	/// <summary>
	/// Marks the hovered row: a frame for a drop inside it, else, where a line is allowed, a line
	/// above or below it.
	/// </summary>
	private void UpdateDropIndicator(bool showsLine)
	{
		this.ResetDropIndicator();
		if (TargetItem is null)
			return;
		if (_dropInside)
			TargetItem.ShowDropIndicator(AdornerPosition.Inside);
		else if (showsLine && _dropIndex >= 0)
			TargetItem.ShowDropIndicator(_dropIndex > (ItemsControlFromItemContainer(TargetItem) ?? this).ItemContainerGenerator.IndexFromContainer(TargetItem)
				? AdornerPosition.Bottom
				: AdornerPosition.Top);
	}

	private void UpdateDropLocation(DragEventArgs e, bool onlyInside = false)
	{
		UpdateDropPosition(e, onlyInside);
		UpdateDropIndicator(!onlyInside);
	}

	/// <summary>
	/// Stop then Start restarts the full interval instead of letting an earlier countdown finish.
	/// </summary>
	private void ResetDragOverExpansions()
	{
		_dragResetTimer.Stop();
		_dragResetTimer.Start();
	}
		
	private void OnResetDragOverExpansions()
	{
		_dragOverClock.Stop();
		_dragResetTimer.Stop();

		// Puts back the expansion each hovered row had before the drag.
		_dragOverExpandedItems.ForEach(kv => kv.Key.IsExpanded = kv.Value);
		_dragOverExpandedItems.Clear();

		if (!_lastDropSucceeded) return;
			
		var target = TargetItem;
		var doExpand = _dropInside;
			
		// After a successful drop, expands every ancestor of the target row, and the row itself
		// for a drop inside, so the dropped nodes stay visible.
		while (target != null)
		{
			if (doExpand) target.IsExpanded = true;
			target = target.FindVisualParent<I>(false);
			doExpand = true;
		}
	}
	
	/// <summary>
	/// Default position for drops without an index: after the last child, or 0 when the collection
	/// has no child list.
	/// </summary>
	protected virtual int ClampDropIndex(IDragDropTreeCollection<T> sourceCollection, DraggedTreeItems<T>[] draggedTrees)
	{
		return sourceCollection.Children?.Count() ?? 0;
	}

	protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
	{
		var uiEl = e.OriginalSource as FrameworkElement;
		var hitTestFilters = uiEl?.FindAllVisualParents(typeof(ScrollBar), typeof(ExpanderToggleButton), typeof(Button));
		// A drag may only start from a row's content, not a scroll bar, expander or button, while
		// no text block in the tree is being edited, and for a draggable node; a source that is
		// not a FrameworkElement never arms a drag.
		_canStartDrag = hitTestFilters != null && !hitTestFilters.Any() && !this.FindVisualChildren<EditableTextBlock>().Any(b => b.IsInEditMode) && IsDraggableItem(uiEl.DataContext as T);
		// Press point kept for the drag-distance check and the hit test when the drag begins.
		_mouseDownPos = (Vector2<double>)e.GetPosition(this);
		base.OnPreviewMouseLeftButtonDown(e);
	}
	
	protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
	{
		// Disarms the drag so a later move without a new press cannot start one.
		_canStartDrag = false;
		base.OnPreviewMouseLeftButtonUp(e);
	}
		
	protected override void OnPreviewMouseMove(MouseEventArgs e)
	{
		if (_canStartDrag && e.LeftButton == MouseButtonState.Pressed && e.CanDrag(this, _mouseDownPos))
		{
			// Hit-tests at the press point, not the current point, so the dragged row is the one
			// that was pressed.
			var hitTestResult = VisualTreeHelper.HitTest(this, (Point)_mouseDownPos);
			var target = hitTestResult?.VisualHit?.FindVisualParent<I>(true);
			
			if (target?.DataContext is not T contextParent) return;
			
			var draggedItems = SelectedTreeItems?.ToArray() ?? new[] { SelectedTreeItem };
			// The selection is dragged only if it includes the pressed node; otherwise the pressed
			// node is dragged alone.
			draggedItems = draggedItems.Any() && draggedItems.Contains(contextParent) ? draggedItems : [contextParent];
			
			// Nodes whose parent is also dragged are dropped, since they move with that parent;
			// e.g. selecting A, its child B and top-level C leaves A and C in one group under the
			// root.
			var data = draggedItems
				.Where(i => !draggedItems.Contains(i.Parent))
				.GroupBy(i => i.Parent)
				.Collect(g =>
				{
					var parent = (IDragDropTreeCollection<T>?)g.Key;
					return new DraggedTreeItems<T>(parent ?? SourceTreeCollection, g.ToArray());
				})
				.ToArray();
			
			DragSource.StartDrag(
				new DraggedTreeItemsCollection<T>(data),
				CreateDragVisual(target, draggedItems),
				DragDropEffects.Copy | DragDropEffects.Move,
				(Vector2<double>)TranslatePoint((Point)_mouseDownPos, target));
			
			// One press starts at most one drag, and handling the move keeps it from reaching the
			// rows.
			_canStartDrag = false;
			e.Handled = true;
		}
		base.OnPreviewMouseMove(e);
	}

	protected virtual bool IsDraggableItem(T? item) => true;
	
	/// <summary>
	/// Lets a node refuse being selected while the pointer hovers over it during a drag.
	/// </summary>
	protected virtual bool CanSelectOnDragOver(T targetItemData) => true;
}
