/*
 * Extends the slide editor for a custom presentation. It adds the stage theme, the document
 * inspector, cue group keys, and commands that show a stage layout on a target screen and apply a
 * template slide to the selected slides.
 */
using System.Collections.ObjectModel;
using Pro.UI.Components;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using ProPresenter.UI.SlideEditor;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IPresentationEditorVM: ISlideEditorVM
{
    #region Public Properties

    public CustomPresentation Presentation { get; set; }

    public Theme StageTheme { get; }

    public IDocumentInspectorVM DocumentInspectorVM { get; }

    public ObservableCollection<CueGroupKey> CueGroupKeys { get; }

    #endregion

    #region Commands

    public ICommand<ScreenArrangementBase> ShowStageLayoutToTargetScreenCommand { get; }

    public ICommand<TemplateSlide> ApplyTemplateToSelectedSlidesCommand { get; }
    #endregion


}
