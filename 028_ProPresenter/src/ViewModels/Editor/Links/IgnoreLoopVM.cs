/*
 * Edits the ignore-looping flag of the selected text links in one undo commit, and shows the first
 * link's value. Links whose object supports ILoopToggle are set in place. Other links receive a
 * clone of the first link's object, and the flag is set only if that clone supports the toggle.
 */
namespace ProPresenter.ViewModels.Editor.Links;

using Pro.Common.Components.Reversibility;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels.Editor.Links;

using System.Collections.ObjectModel;

public class IgnoreLoopVM : LinkedTextObjectVMBase, IIgnoreLoopVM
{
	private readonly UndoActionTypes _ignoreLoopingUndoType;

	public bool IgnoreLooping
	{
		// Comparing with true turns a missing object, or one without the toggle, into false.
		get => (LinkedTextObject as ILoopToggle)?.IgnoreLooping == true;

		set => UpdateTimerTextLinks(value);
	}

	public IgnoreLoopVM(ObservableCollection<ICanvasElement> selectedElements, UndoActionTypes ignoreLoopUndoType)
		: base(selectedElements)
	{
		_ignoreLoopingUndoType = ignoreLoopUndoType;
	}

	protected override void NotifyPropertyChanges()
	{
		OnPropertyChanged(nameof(IgnoreLooping));
	}

	private void UpdateTimerTextLinks(bool ignoreLoop)
	{
		UndoStack?.BeginCommit(_ignoreLoopingUndoType.ToAction());
		foreach (var link in TextLinks)
		{
			if (link.LinkedObject is ILoopToggle toggle)
			{
				toggle.IgnoreLooping = ignoreLoop;
			}
			else
			{
				var newObject = (LinkedTextObject?.Clone());
				if (newObject is ILoopToggle toggleable)
				{
					toggleable.IgnoreLooping = ignoreLoop;
                }
				link.LinkedObject = newObject;
			}
		}
		UndoStack?.EndCommit();
	}
}
