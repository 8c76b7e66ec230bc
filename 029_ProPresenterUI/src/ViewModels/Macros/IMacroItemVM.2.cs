/*
 * Declares the view model for a single macro. It is triggerable, bindable and a uniform view
 * source, and it wraps a ProPresenterMacro with an editable name, color and icon type and a
 * reference to its owning group. It also exposes validity with a warning message, selection and
 * triggering flags, list and grid icon popup states, scrim items and a thumbnail overlay.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;

using Pro.DO.Graphics;
using Pro.DO.IO.CloudSources;
using Pro.DO.Triggering;

using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.DO.Macros;
using ProPresenter.DO.StatusEvents;
using ProPresenter.DO.Timestamps;
using ProPresenter.DO.Triggers;
using ProPresenter.UI.ViewModels.MediaLibrary;

namespace ProPresenter.UI.ViewModels.Macros;

public interface IMacroItemVM : ITriggerable, INotifyPropertyChanged, IUniformViewSource
{
	/*******************************************/
	/*                Properties               */
	/*******************************************/
	ProPresenterMacro Macro { get; }
	string Name { get; set; }
	Color Color { get; set; }
	IMacroGroupVM Parent { get; }
	bool TriggerOnStartup { get; }
	bool IsValid { get; }
	string WarningMessage { get; }
	bool IsTriggering { get; set; }
	bool IsSelected { get; set; }
	bool IsListIconPopUpOpen { get; set; }
	bool IsGridIconPopUpOpen { get; set; }
	IEnumerable<IScrimSource> ScrimItems { get; }
	bool IsSetToTriggerInCalendar { get; }
	IMediaCueThumbnailOverlayVM OverlayVM { get; }
	ImageType ImageType { get; set; }
}
