/*
 * Lets the user choose the text transform for the element-text links on the selected closed Bezier
 * paths and keeps that choice in sync with the links. The view model watches the shared selection
 * collection. It subscribes to each added path's LinkObjectUpdated event and unsubscribes removed
 * paths, and both of these raise a change notice for SelectedTransform. Setting SelectedTransform
 * applies the value to every selected path's link as a single undo step, using the undo stack of
 * the first link.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Triggering;
using Pro.Editor;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
	public class ElementTextLinkVM : NotifyPropertyChangedBase, IElementTextLinkVM
	{
		private CustomSlide _selectedSlide;
		private readonly ObservableCollection<ICanvasElement> _selectedElements;

		private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
		private IEnumerable<TextLink> TextLinks => SelectedElements.Select(e => e.TextLink);
		/// <summary>
		/// Only the first selected path's link is checked. If that link holds some other kind of
		/// linked object, this is null even when later links qualify, so the getter reports None
		/// and no undo stack is used.
		/// </summary>
		private ElementTextLinkedObject ElementTextLinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as ElementTextLinkedObject;
		private UndoStack UndoStack => ElementTextLinkedObject?.UndoStack;

		public CustomSlide SelectedSlide { get => _selectedSlide; set => SetValue(nameof(SelectedSlide), ref _selectedSlide, value); }

		public ElementTextLinkTransform SelectedTransform
		{
			get => ElementTextLinkedObject?.TextTransform ?? ElementTextLinkTransform.None;
			set
			{
				// The Begin/EndCommit pair groups every link change into one undoable step. With
				// no undo stack, the changes are still applied but cannot be undone.
				UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LinkTextTransform));
				UpdateElementTextLinks(value);
				UndoStack?.EndCommit();
			}
		}

		/// <summary>
		/// Each read of this property builds a new RelayCommand.
		/// </summary>
		public ICommand<ElementTextLinkTransform> SelectTransformCommand => new RelayCommand<ElementTextLinkTransform>(t => SelectedTransform = t);

		public ElementTextLinkVM(ObservableCollection<ICanvasElement> selectedElements)
		{
			_selectedElements = selectedElements;
			_selectedElements.CollectionChanged += (s, e) =>
			{
				// Handlers are removed from paths leaving the selection, so deselected paths no
				// longer raise notices for this view model.
				e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated -= NotifyPropertyChanges);
				e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated += NotifyPropertyChanges);
				NotifyPropertyChanges();
			};
		}

		private void NotifyPropertyChanges()
		{
			OnPropertyChanged(nameof(SelectedTransform));
		}

		private void UpdateElementTextLinks(ElementTextLinkTransform transform)
		{
			foreach (var link in TextLinks)
			{
				if (link.LinkedObject is ElementTextLinkedObject elm)
				{
					elm.TextTransform = transform;
					// Every link takes the element held by the first link, so after an update all
					// selected links point at the same element.
					elm.Element = ElementTextLinkedObject?.Element;
				}
				else
				{
					link.LinkedObject = new ElementTextLinkedObject { TextTransform = transform, Element = ElementTextLinkedObject?.Element };
				}
			}

			NotifyPropertyChanges();
		}
	}
}
