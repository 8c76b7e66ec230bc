/*
 * Edits the countdown source of every selected shape's text link in one undo commit, and shows the
 * value held by the first link only. Setting Source walks all links: links that already hold a
 * VideoCountdownLinkedObject are changed in place, and the rest receive a clone of the first
 * link's object carrying the new source.
 */
namespace ProPresenter.ViewModels.Editor.Links;

using System.Collections.ObjectModel;

using Pro.Common.Components.Reversibility;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels.Editor.Links;

public class CountdownSourceVM : LinkedTextObjectVMBase, ICountdownSourceVM
{
	/// <summary>
	/// Undo action type supplied by the creator, used to tag each commit that changes the source.
	/// </summary>
	private readonly UndoActionTypes _sourceUndoType;

	public SourceType Source
	{
		get => (LinkedTextObject as ICountdownSource)?.Source ?? default;
		set => UpdateTimerTextLinks(value);
	}

	public CountdownSourceVM(ObservableCollection<ICanvasElement> selectedElements, UndoActionTypes sourceUndoType)
		: base(selectedElements)
	{
		_sourceUndoType = sourceUndoType;
	}

	protected override void NotifyPropertyChanges()
	{
		OnPropertyChanged(nameof(Source));
	}

	private void UpdateTimerTextLinks(SourceType source)
	{
		UndoStack?.BeginCommit(_sourceUndoType.ToAction());
		foreach (var link in TextLinks)
		{
			if (link.LinkedObject is VideoCountdownLinkedObject obj)
			{
				obj.Source = source;
			}
			else
			{
				var newObject = (LinkedTextObject?.Clone() as VideoCountdownLinkedObject);
				if (newObject is not null)
				{
                    newObject.Source = source;
                }
				link.LinkedObject = newObject;
			}
		}
		UndoStack?.EndCommit();
	}
}
