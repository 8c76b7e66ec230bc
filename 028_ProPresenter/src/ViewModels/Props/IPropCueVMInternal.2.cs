/*
 * Extends the public prop cue view model with the uniform view source contract and read-only
 * access to its IPropCue.
 */
using ProPresenter.UI.ViewModels.Props;
using Pro.DO.Triggering;
using ProPresenter.DO.Props;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.DO.Support;
using ProPresenter.UI.Editing;

namespace ProPresenter.ViewModels.Props
{
	public interface IPropCueVMInternal : IPropCueVM, IUniformViewSource
	{
		IPropCue Source { get; }
	}
}
