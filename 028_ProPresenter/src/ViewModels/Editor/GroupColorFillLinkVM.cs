/*
 * Edits which group source drives the group color fill of the closed Bezier paths in a shared
 * selection. GroupSource reads from the first selected path's fill link. Setting it rewrites every
 * selected path's fill link inside an undo commit, and selection and LinkObjectUpdated events
 * re-raise GroupSource so the view stays current.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.ViewModels.Editor;

/// <summary>
/// VM for the group color fill link object
/// </summary>
public class GroupColorFillLinkVM : NotifyPropertyChangedBase, IGroupColorFillLinkVM
{
	#region Fields

	private readonly ObservableCollection<ICanvasElement> _selectedElements;

	#endregion

	#region Properties

	private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
	private IEnumerable<FillLink> FillLinks => SelectedElements.Select(e => e.FillLink);
	private GroupColorLinkedObject? GroupNameLinkedObject => FillLinks.FirstOrDefault()?.LinkedObject as GroupColorLinkedObject;
	/// <summary>
	/// The undo stack comes from the first path's group color linked object, not from a slide, so
	/// if that path is not linked to a group color no commit is begun.
	/// </summary>
	private UndoStack? UndoStack => GroupNameLinkedObject?.UndoStack;

	public GroupSourceType GroupSource
	{
		// Falls back to PlaylistGroup when nothing is selected or the first path is linked to
		// another fill type.
		get => GroupNameLinkedObject?.GroupSource ?? GroupSourceType.PlaylistGroup;
		set => OnGroupSourceChanged(value);
	}

	#endregion

	#region Constructors

	public GroupColorFillLinkVM(ObservableCollection<ICanvasElement> selectedElements)
	{
		_selectedElements = selectedElements;
		// Only fill link events are watched, so text link changes on the same paths do not
		// re-raise GroupSource.
		_selectedElements.CollectionChanged += (s, e) =>
		{
			e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.FillLink.LinkObjectUpdated -= NotifyPropertyChanges);
			e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.FillLink.LinkObjectUpdated += NotifyPropertyChanges);
			NotifyPropertyChanges();
		};
	}

	#endregion

	#region Methods

	private void NotifyPropertyChanges()
	{
		OnPropertyChanged(nameof(GroupSource));
	}

	/// <summary>
	/// Handles when <see cref="GroupSource"/> changes.
	/// </summary>
	/// <param name="value">the new value</param>
	private void OnGroupSourceChanged(GroupSourceType value)
	{
		UndoStack?.BeginCommit(UndoActionTypes.LinkGroupColor.ToAction());

		// Paths already linked to group color keep their object and change only its source; any
		// other link, including none, is replaced, e.g. a SlidePreview-linked path becomes a group
		// color link with the chosen source.
		foreach (var link in FillLinks)
		{
			if (link.LinkedObject is GroupColorLinkedObject linkedObject)
				linkedObject.GroupSource = value;
			else
				link.LinkedObject = new GroupColorLinkedObject(value);
		}

		UndoStack?.EndCommit(null, null, true);

		NotifyPropertyChanges();
	}

	#endregion
}
