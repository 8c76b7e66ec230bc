using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Macros;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.UI.ViewModels.MediaLibrary;

namespace ProPresenter.UI.ViewModels.Macros;

/// <summary>
/// View model for one macro; being ITriggerable, it can be fired through the shared triggering
/// contract.
/// </summary>
public interface IMacroItemVM : ITriggerable, INotifyPropertyChanged, IUniformViewSource
{
	string Name { get; set; }

	/// <summary>
	/// The Macro that the VM relates to.
	/// </summary>
	ProPresenterMacro Macro { get; }

	/// <summary>
	/// If the macro should be triggered on start up
	/// </summary>
	bool TriggerOnStartup { get; }

	Color Color { get; set; }

	/// <summary>
	/// Null when the macro belongs to no group, so check it before walking up.
	/// </summary>
	IMacroGroupVM? Parent { get; }

	bool IsValid { get; }

	/// <summary>
	/// WarningMessage is a string that holds the content of the macro's error message
	/// </summary>
	string WarningMessage { get; }

	bool IsTriggering { get; set; }

	bool IsSelected { get; set; }

	/// <summary>
	/// The list and grid layouts each have their own icon pop-up flag, so one can be open without
	/// the other.
	/// </summary>
	bool IsListIconPopUpOpen { get; set; }

	bool IsGridIconPopUpOpen { get; set; }

	IEnumerable<IScrimSource> ScrimItems { get; }

	bool IsSetToTriggerInCalendar { get; }
	IMediaCueThumbnailOverlayVM OverlayVM { get; }

	ImageType ImageType { get; set; }
}
