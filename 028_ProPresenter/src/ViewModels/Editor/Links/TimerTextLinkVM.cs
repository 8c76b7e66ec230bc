using System.Collections.ObjectModel;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.Editor.Links;

namespace ProPresenter.ViewModels.Editor.Links
{
    /// <summary>
    /// Timer text links only expose formatting, using CreateTextLink and LinkFormatText as
    /// their undo action types.
    /// </summary>
    public class TimerTextLinkVM : ITimerTextLinkVM
    {
        public IFormatDataVM FormatDataVM { get; }

        public TimerTextLinkVM(ObservableCollection<ICanvasElement> selectedElements, IColorTriggerVMFactory colorTriggerVMFactory)
        {
            FormatDataVM = new FormatDataVM(selectedElements, UndoActionTypes.CreateTextLink, UndoActionTypes.LinkFormatText, colorTriggerVMFactory);
        }
    }
}
