/*
 * Extends the slide editor contract for editing a custom presentation. It adds the presentation, a
 * read-only stage theme, a document inspector, the cue group keys, and commands that show a stage
 * layout on a screen arrangement or apply a template to the selected slides. Open and Close frame
 * an editing session around one presentation.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using ProPresenter.UI.LibraryView;
using ProPresenter.UI.SlideEditor;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.Data;
using Pro.DO;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.UI.Components;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels
{
    public interface IPresentationEditorVM : ISlideEditorVM, INotifyPropertyChanged
    {
        /// <summary>
        /// The presentation is settable here as well as passed to Open, so implementers must keep
        /// this property and the opened document consistent.
        /// </summary>
        CustomPresentation Presentation { get; set; }
        Theme StageTheme { get; }
        IDocumentInspectorVM DocumentInspectorVM { get; }

        /// <summary>
        /// An observable collection, so views bound to the group keys update as keys are added or
        /// removed.
        /// </summary>
        ObservableCollection<CueGroupKey> CueGroupKeys { get; }

        // Commands
        ICommand<ScreenArrangementBase> ShowStageLayoutToTargetScreenCommand { get; }
        ICommand<TemplateSlide> ApplyTemplateToSelectedSlidesCommand { get; }

        /// <summary>
        /// Holds the presentation's document and edits it in the given mode.
        /// </summary>
        void Open(CustomPresentation presentation, ProPresenter.DO.EditMode editMode);

        /// <summary>
        /// Leaves the presentation and lets its document go.
        /// </summary>
        void Close();
    }
}
