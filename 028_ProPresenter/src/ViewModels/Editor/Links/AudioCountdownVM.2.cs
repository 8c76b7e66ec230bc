/*
 * Editor view model for an audio countdown text link: the selected canvas elements go to the base
 * class and to two child view models, one for ignore-loop and one for format data, which also
 * receives the color trigger factory.
 */
using System.Collections.ObjectModel;
using Pro.Common.Components;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.UI.ViewModels.Editor.Links;

namespace ProPresenter.ViewModels.Editor.Links;

public class AudioCountdownVM : LinkedTextObjectVMBase, IAudioCountdownVM, ITimerTextLinkVM
{
	public IIgnoreLoopVM IgnoreLoopVM { get; }
	
	public IFormatDataVM FormatDataVM { get; }

	public AudioCountdownVM(ObservableCollection<ICanvasElement> selectedElements, IColorTriggerVMFactory colorTriggerVMFactory)
		: base(selectedElements)
	{
		IgnoreLoopVM = new IgnoreLoopVM(selectedElements, UndoActionTypes.AudioCountdownLink);
		FormatDataVM = new FormatDataVM(selectedElements, UndoActionTypes.TextObject, UndoActionTypes.AudioCountdownLink_Format, colorTriggerVMFactory);
	}
}
