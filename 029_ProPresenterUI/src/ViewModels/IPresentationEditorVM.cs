using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using ProPresenter.DO.ApplicationState;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slides;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ApplicationState.Collections;
using ProPresenter.UI.LibraryView;
using ProPresenter.UI.PreEditor;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.Triggering.Actions;
using Pro.Common.Components.Reversibility;
using Pro.Common.DataModel;
using Pro.Common.Extensions.Data.Base;
using Pro.Common.Time;
using Pro.Data;
using Pro.DO;
using Pro.DO.Presentation;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.Components.Editor;
using CommunityToolkit.Mvvm.Input;
using Pro.Data.ApplicationState;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Slide editor contract specialised for editing one custom presentation.
    /// </summary>
    public interface IPresentationEditorVM : ISlideEditorVM, INotifyPropertyChanged
    {
        CustomPresentation Presentation { get; set; }
        /// <summary>
        /// Read-only; stage layouts are picked, not edited, here.
        /// </summary>
        Theme StageTheme { get; }
        IDocumentInspectorVM DocumentInspectorVM { get; }

        /// <summary>
        /// Group keys for the cues in the presentation.
        /// </summary>
        ObservableCollection<CueGroupKey> CueGroupKeys { get; }

        // Commands
        ICommand<ScreenArrangementBase> ShowStageLayoutToTargetScreenCommand { get; }
        /// <summary>
        /// Applies the template only to the slides selected at the time of the call.
        /// </summary>
        ICommand<TemplateSlide> ApplyTemplateToSelectedSlidesCommand { get; }
    }
}
