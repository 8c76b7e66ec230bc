/*
 * Defines the contract for a macro's view model: the wrapped macro, editable name, colour and
 * image type, read-only validity and scheduling state, and list or grid popup flags, combined with
 * the triggering, property-change and uniform-view contracts.
 */
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.UI.ViewModels.MediaLibrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;
using ExportImageType = Pro.DO.Triggering.ImageType;
using Pro.DO.Triggering;

namespace ProPresenter.UI.ViewModels.MacroGroups
{
	public interface IMacroItemVM : ITriggerable, INotifyPropertyChanged, IUniformViewSource
    {
        ProPresenterMacro Macro { get; }
        string Name { get; set; }
        Color Color { get; set; }
        IMacroGroupVM Parent { get; }
        bool TriggerOnStartup { get; }
        bool IsValid { get; }
        string WarningMessage { get; }
        bool IsTriggering { get; set; }
        bool IsSelected { get; set; }
        /// <summary>
        /// The list and grid icon popups each have their own flag.
        /// </summary>
        bool IsListIconPopUpOpen { get; set; }
        bool IsGridIconPopUpOpen { get; set; }
        IEnumerable<IScrimSource> ScrimItems { get; }
        bool IsSetToTriggerInCalendar { get; }
        IMediaCueThumbnailOverlayVM OverlayVM { get; }
        /// <summary>
        /// The type comes from the ExportImageType alias, which resolves to
        /// Pro.DO.Triggering.ImageType.
        /// </summary>
        ExportImageType ImageType { get; set; }
    }
}
