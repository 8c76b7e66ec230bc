/*
 * Shared base for the link view models. It exposes the text links of the selected closed Bezier
 * paths, treats the first link's object as the representative value, and takes the undo stack from
 * that object. It keeps the subscriptions to each path's LinkObjectUpdated in step with the
 * selection, so derived classes can raise their properties again through NotifyPropertyChanges.
 */
namespace ProPresenter.ViewModels.Editor.Links;

using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Editor;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;

using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.Linq;

public abstract class LinkedTextObjectVMBase : LinkedNotifyPropertyChangedBase
{
	private readonly ObservableCollection<ICanvasElement> _selectedElements;

	/// <summary>
	/// Selected elements of other kinds are ignored. An empty or non-path selection therefore
	/// leaves LinkedTextObject and UndoStack null.
	/// </summary>
	protected IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
	protected IEnumerable<TextLink> TextLinks => SelectedElements.Select(e => e.TextLink);
	protected ILinkedTextObject? LinkedTextObject => TextLinks.FirstOrDefault()?.LinkedObject;

	protected UndoStack? UndoStack => LinkedTextObject?.UndoStack;

	protected LinkedTextObjectVMBase(ObservableCollection<ICanvasElement> selectedElements)
	{
		// Subscribe to selected items changes
		_selectedElements = selectedElements;
		_selectedElements.CollectionChanged += SelectedElements_CollectionChanged;
	}

	protected virtual void NotifyPropertyChanges() { }

	private void SelectedElements_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{
		e.OldItems?.OfType<ClosedBezierPath>().ForEach(s => s.TextLink.LinkObjectUpdated -= NotifyPropertyChanges);
		e.NewItems?.OfType<ClosedBezierPath>().ForEach(s => s.TextLink.LinkObjectUpdated += NotifyPropertyChanges);

		NotifyPropertyChanges();
	}
}
