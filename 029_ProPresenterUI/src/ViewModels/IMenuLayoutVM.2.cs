/*
 * Declares what a menu-layout view model offers its view: state that can only be read, toggles
 * with setters, collections of screens, looks, timers, stage layouts and clear groups, and
 * commands for undo, redo and other actions. It extends INotifyPropertyChanged, so implementers
 * can raise change notifications that refresh bindings to these members.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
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
using IAttachmentUploadVM = ProPresenter.ViewModels.UserFeedback.IAttachmentUploadVM;

namespace ProPresenter.UI.ViewModels {
    /// <summary>
    /// Members with a setter can be written by callers, while members with only a getter can only
    /// be read through this interface.
    /// </summary>
    public interface IMenuLayoutVM : INotifyPropertyChanged {
        bool ShowFeedbackMenu { get; }
        InlineType ActiveInlineType { get; set; }
        IEnumerable<ScreenArrangementBase> Screens { get; }
        IAudienceLookCollection AudienceLooks { get; }
        LiveAudienceLook LiveAudienceLook { get; }
        TimerCollection Timers { get; }
        IEnumerable<SlideCue> StageLayouts { get; }
        CommandTargetType EditorTextCommandTarget { get; }
        CommandTargetType EditorCommandTarget { get; }
        bool AudienceEnable { get; set; }
        bool StageEnable { get; set; }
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
        /// <summary>
        /// Audience and stage screens each have their own typed collection, alongside the general
        /// Screens sequence above.
        /// </summary>
        AudienceScreenArrangementCollection AudienceScreens { get; }
        StageScreenArrangementCollection StageScreens { get; }
        ImageSource LogoImageSource { get; }
        bool IsRecording { get; set; }
        string StartStopButtonLabel { get; }
        bool ShowAdvancedOnScreenStats { get; }
        bool HiddenOptionsVisible { get; set; }
        ClearGroupCollection ClearGroups { get; }
        UndoStack ActiveUndoStack { get; }
        /// <summary>
        /// Undo and redo use the non-generic WPF ICommand, named in full, while the commands below
        /// take a typed parameter through ICommand&lt;T&gt;.
        /// </summary>
        System.Windows.Input.ICommand UndoCommand { get; }
        System.Windows.Input.ICommand RedoCommand { get; }
        ICommand<SlideCue> EditSelectedLayoutCommand { get; }
        ICommand<IOutputScreenVM> SetScreenPreviewCommand { get; }
        ICommand<ClearGroup> TriggerClearGroupCommand { get; }
        /// <summary>
        /// The using alias makes this type the UserFeedback attachment-upload interface.
        /// </summary>
        IAttachmentUploadVM AttachmentUploadVM { get; }
        PresentationViewType PresentationViewType { get; }
    }
}
