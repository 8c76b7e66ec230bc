/*
 * View model for an audio countdown link on the selected canvas elements. It builds two child view
 * models over the same selection: one for ignoring audio looping and one for timer format and
 * colour triggers.
 */
using System.Collections.ObjectModel;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.Editor.Links;

namespace ProPresenter.ViewModels.Editor.Links;


public class AudioCountdownVM 
    : LinkedTextObjectVMBase,
      IAudioCountdownVM
{
    public IIgnoreLoopVM IgnoreLoopVM { get; }
    public IFormatDataVM FormatDataVM { get; }

    public AudioCountdownVM( 
        ObservableCollection<ICanvasElement> selectedElements,
        IColorTriggerVMFactory colorTriggerVMFactory )
        : base( selectedElements )
    {
        // Each child is given its own undo action type, so its edits show up as separate undo
        // entries.
        IgnoreLoopVM = new IgnoreLoopVM( selectedElements, UndoActionTypes.IgnoreLoopingAudio );
        FormatDataVM = new FormatDataVM( selectedElements, UndoActionTypes.AudioCountdownTimerFormat, UndoActionTypes.ChangeCountdownLinkColorTriggers, colorTriggerVMFactory );
    }
}
