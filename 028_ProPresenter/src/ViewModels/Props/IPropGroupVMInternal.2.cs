/*
 * Extends the public prop group view model with read-only access to the IPropGroup it wraps.
 * Unlike the prop cue internal interface, it does not add the uniform view source contract.
 */
using ProPresenter.UI.ViewModels.Props;
using ProPresenter.DO.Props;
using ProPresenter.UI.ViewModels.Presentation;
using Pro.Common;
using Pro.DO.Projection;
using Pro.Reporting;

using System.Collections.Immutable;
using ProPresenter.DO.File;
using ProPresenter.DO.Timer;
using ProPresenter.DO.Visual;
using ProPresenter.Net.ProClientAPI;
using ProPresenter.DO.AudioSpeaker;
using ProPresenter.UI.ViewModels.AudioSpeaker;
using ProPresenter.ViewModels.Editor.Commands;

namespace ProPresenter.ViewModels.Props
{
	public interface IPropGroupVMInternal : IPropGroupVM
	{
		IPropGroup Source { get; }
	}
}
