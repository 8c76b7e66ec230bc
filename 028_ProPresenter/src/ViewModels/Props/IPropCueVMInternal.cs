/*
 * Internal prop cue contract that is also a uniform view source and triggerable, and that exposes
 * its IPropCue.
 */
using Pro.DO.Triggering;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.DO.Props;
using ProPresenter.UI.ViewModels.Props;

namespace ProPresenter.ViewModels.Props;

public interface IPropCueVMInternal : IPropCueVM, IUniformViewSource, ITriggerable
{
    IPropCue Source { get; }
}
