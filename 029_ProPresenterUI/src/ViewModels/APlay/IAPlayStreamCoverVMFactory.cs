/*
 * Declares the factory that builds a stream cover view model for a given cue.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.ViewModels.APlay
{
    public interface IAPlayStreamCoverVMFactory
    {
        IAPlayStreamCoverVM Create(ProPresenterCue cue);
    }
}
