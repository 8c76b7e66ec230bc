/*
 * Edits which group source supplies the group name text of the closed Bezier paths in a shared
 * selection, working like the group color fill editor but on each path's TextLink. GroupSource
 * reads from the first path's text link. Setting it wraps UpdateGroupNameLinks in an undo commit,
 * and selection and LinkObjectUpdated events re-raise GroupSource.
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
/// VM for the group name text link object
/// </summary>
public class GroupNameTextLinkVM : NotifyPropertyChangedBase, IGroupNameTextLinkVM
{
	#region Fields

	private readonly ObservableCollection<ICanvasElement> _selectedElements;

	#endregion

	#region Properties

	private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
	private IEnumerable<TextLink> TextLinks => SelectedElements.Select(e => e.TextLink);
	private GroupNameLinkedObject? GroupNameLinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as GroupNameLinkedObject;
	/// <summary>
	/// Taken from the first path's group name linked object, so it is null, and no commit is begun,
	/// when that path's text is not linked to a group name.
	/// </summary>
	private UndoStack? UndoStack => GroupNameLinkedObject?.UndoStack;

	public GroupSourceType GroupSource
	{
		// PlaylistGroup is shown when nothing is selected or the first path's text link is of
		// another kind.
		get => GroupNameLinkedObject?.GroupSource ?? GroupSourceType.PlaylistGroup;
		set
		{
			UndoStack?.BeginCommit(UndoActionTypes.GroupSource.ToAction());
			UpdateGroupNameLinks(value);
			UndoStack?.EndCommit(null, null, true);
		}
	}

	#endregion

	#region Constructors

	public GroupNameTextLinkVM(ObservableCollection<ICanvasElement> selectedElements)
	{
		_selectedElements = selectedElements;
		_selectedElements.CollectionChanged += (s, e) =>
		{
			e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated -= NotifyPropertyChanges);
			e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated += NotifyPropertyChanges);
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
	/// Updates the group name links.
	/// </summary>
	/// <param name="value">The new value.</param>
	private void UpdateGroupNameLinks(GroupSourceType value)
	{
		// Existing group name objects keep their identity and only change source; continue skips
		// the replacement, while any other text link, or none, gets a new GroupNameLinkedObject.
		foreach (var link in TextLinks)
		{
			if (link.LinkedObject is GroupNameLinkedObject linkedObject)
			{
				linkedObject.GroupSource = value;
				continue;
			}

			link.LinkedObject = new GroupNameLinkedObject
			{
				GroupSource = value
			};
		}
		// Raised while the setter's commit is still open, since EndCommit runs only after this
		// method returns.
		NotifyPropertyChanges();
	}

	#endregion
}
