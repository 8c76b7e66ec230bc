/*
 * Lists the live video inputs on offer and opens a setup dialog for a chosen input.
 */
using ProPresenter.DO.LiveVideo;
using System.Collections.Generic;

namespace ProPresenter.UI.ViewModels
{
    public interface ILiveVideoDialogService
    {
        public IEnumerable<LiveVideoInput> AvailableInputs { get; }
        public void OpenSetup(LiveVideoInput input);
    }
}
