/*
 * Groups the settings for a video countdown text link: ignoring looping videos, the countdown
 * source and timer text formatting. All three sub view models share the selected elements and each
 * records undo entries under its own action type. Exposing FormatDataVM also lets this object
 * serve as a timer link view model.
 */
using System.Collections.ObjectModel;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.Editor.Links;

namespace ProPresenter.ViewModels.Editor.Links
{
    public class VideoCountdownLinkVM : IVideoCountdownLinkVM, ITimerTextLinkVM
    {
        public IIgnoreLoopVM IgnoreLoopVM { get; }
        public ICountdownSourceVM CountdownSourceVM { get; }
        public IFormatDataVM FormatDataVM { get; }

        public VideoCountdownLinkVM(ObservableCollection<ICanvasElement> selectedElements, IColorTriggerVMFactory colorTriggerVMFactory)
        {
            IgnoreLoopVM = new IgnoreLoopVM(selectedElements, UndoActionTypes.IgnoreLoopingVideos);
            CountdownSourceVM = new CountdownSourceVM(selectedElements, UndoActionTypes.VideoCountdownSource);
            FormatDataVM = new FormatDataVM(selectedElements, UndoActionTypes.CreateTextLink, UndoActionTypes.VideoCountdownTimerFormat, colorTriggerVMFactory);
        }
    }
}
