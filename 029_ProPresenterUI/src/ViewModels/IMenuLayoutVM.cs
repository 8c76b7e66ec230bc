/*
 * Defines the contract a menu layout view model exposes to its view: toggles and visibility flags,
 * collections of screens, looks, timers and clear groups, an undo stack, and commands. It extends
 * INotifyPropertyChanged, so implementers should raise PropertyChanged when these values change
 * and bound controls stay current. Members with setters can be written back by the view; the
 * others are read-only to callers.
 */
using Pro.Common.Components.Reversibility;
using Pro.UI.Components;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Looks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Timer;
using ProPresenter.UI.Commands;
using ProPresenter.UI.PresentationView;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.ViewModels.UserFeedback;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.ViewModels;

public interface IMenuLayoutVM : INotifyPropertyChanged
{
    InlineType ActiveInlineType { get; set; }

    /// <summary>
    /// Screens is a plain sequence, while AudienceScreens and StageScreens below use their own
    /// collection types.
    /// </summary>
    IEnumerable<ScreenArrangementBase> Screens { get; }

    IAudienceLookCollection AudienceLooks { get; }

    LiveAudienceLook LiveAudienceLook { get; }

    TimerCollection Timers { get; }

    bool AudienceEnable { get; set; }

    bool StageEnable { get; set; }

    IEnumerable<SlideCue> StageLayouts { get; }

    bool IsEditorMenuVisible { get; }

    bool IsOutputVisible { get; }

    bool IsRegistered { get; }

    bool IsRulerVisible { get; set; }

    bool ShowTemplateGuides { get; set; }

    bool ShowSlidesGuides { get; set; }

    bool IsScaleToFitActive { get; set; }

    bool SlideOnStageDisplayOnly { get; }

    bool CalendarEnabled { get; }

    bool IsCalendarVisible { get; set; }

    AudienceScreenArrangementCollection AudienceScreens { get; }

    StageScreenArrangementCollection StageScreens { get; }

    ImageSource LogoImageSource { get; }

    bool IsRecording { get; set;  }

    string StartStopButtonLabel { get; }

    bool ShowAdvancedOnScreenStats { get; }

    bool HiddenOptionsVisible { get; set; }

    ClearGroupCollection ClearGroups { get; }

    UndoStack ActiveUndoStack { get; }

    ICommand UndoCommand { get; }

    ICommand RedoCommand { get; }

    /// <summary>
    /// These generic commands take a typed parameter: a SlideCue, an IOutputScreenVM and a
    /// ClearGroup, in that order.
    /// </summary>
    ICommand<SlideCue> EditSelectedLayoutCommand { get; }

    ICommand<IOutputScreenVM> SetScreenPreviewCommand { get; }

    ICommand<ClearGroup> TriggerClearGroupCommand { get; }

    IAttachmentUploadVM AttachmentUploadVM { get; }

    PresentationViewType PresentationViewType { get; }

    /// <summary>
    /// Two separate command targets are exposed, one for text editing and one for the editor in
    /// general.
    /// </summary>
    CommandTargetType EditorTextCommandTarget { get; }

    CommandTargetType EditorCommandTarget { get; }
}
