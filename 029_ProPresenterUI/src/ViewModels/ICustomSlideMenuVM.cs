using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Pro.DO.Label;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Slide context menu view-model. Most commands act on SelectedSlide, while enabling and
    /// disabling act on all the active slides.
    /// </summary>
    public interface ICustomSlideMenuVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Settable so the view can supply the element the menu opened on. ShowActionDialog also
        /// hands a FrameworkElement to its handlers.
        /// </summary>
        FrameworkElement PlacementTarget { get; set; }
        IActionsMenuVM ActionsMenuVM { get; }

        /// <summary>
        /// Whether the <see cref="SelectedSlide"/> has <see cref="GoToNextAction"/>
        /// </summary>
        bool HasGotoNextAction { get; }

        /// <summary>
        /// Whether the <see cref="SelectedSlide"/> may be ungrouped
        /// </summary>
        bool CanUngroup { get; }

        /// <summary>
        /// Whether the <see cref="SelectedSlide"/> may be enabled and disabled
        /// </summary>
        bool IsGroupingEnabled { get; }

        /// <summary>
        /// Whether the active <see cref="SelectedSlide"/>s will be enabled or disabled
        /// </summary>
        string ToggleEnabledHeader { get; }

        /// <summary>
        /// SelectedSlide is one ArrangedCue and SelectedSlides is a separate collection, so the
        /// single selection and the multi-selection can differ.
        /// </summary>
        ArrangedCue SelectedSlide { get; set; }
        ObservableCollection<ArrangedCue> SelectedSlides { get; }

        /// <summary>
        /// SelectedCue is of the cue type rather than ArrangedCue. EditCue hands its handlers the
        /// ArrangedCue, not this value.
        /// </summary>
        ProPresenterCue SelectedCue { get; set; }
        TransitionHandler TransitionHandler { get; }
        TransitionParameters SelectedTransition { get; set; }

        /// <summary>
        /// Both are settable, unlike ActionsMenuVM, so they can be assigned after construction.
        /// </summary>
        ITemplateVM TemplateVM { get; set; }
        IQuickEditVM QuickEditVM { get; set; }

        /// <summary>
        /// Gets a collections of labels that may be assigned to the <see cref="SelectedSlide"/>
        /// </summary>
        IEnumerable<ActionLabel> SlideLabels { get; }

        /// <summary>
        /// Gets a collections of labels that may be assigned to the <see cref="ShowGroup"/> of the <see cref="SelectedSlide"/>
        /// </summary>
        IEnumerable<GroupLabel> GroupLabels { get; }

        /// <summary>
        /// Calls the <see cref="EditCue"/> event to open the <see cref="PresentationMode"/> with the <see cref="SelectedCue"/>
        /// </summary>
        ICommand EditSlideCommand { get; }

        /// <summary>
        /// Opens a QuickEditWindow at the point of the right clicked/active <see cref="ArrangedCue"/>
        /// </summary>
        ICommand ShowQuickEditCommand { get; }

        /// <summary>
        /// Toggles whether the active <see cref="ArrangedCue"/>s will be enabled or disabled
        /// </summary>
        ICommand ToggleEnabledCommand { get; }

        /// <summary>
        /// Calls the <see cref="ShowActionDialog"/> event to open the <see cref="TransitionDialog"/>
        /// </summary>
        ICommand OpenTranstionsCommand { get; }

        /// <summary>
        /// Opens a dialogs where a user may specify a hotkey for the active <see cref="SelectedSlide"/>
        /// </summary>
        ICommand ShowHotkeyDialogCommand { get; }

        /// <summary>
        /// Shows the <see cref="SelectedSlide"/>'s <see cref="GoToNextAction"/> in the InlineActionEditorWindow
        /// </summary>
        ICommand EditGoToNextCommand { get; }
        
        /// <summary>
        /// Assigns a <see cref="GroupLabel"/> to the <see cref="ArrangedCue"/> of the selected <see cref="ShowGroup"/>
        /// </summary>
        ICommand<ActionLabel> AssignSlideLabelCommand { get; }

        /// <summary>
        /// Opens a dialogs where a user may specify the name and material (image, video, color background) of the <see cref="ActionLabel"/>
        /// </summary>
        ICommand NewSlideLabelCommand { get; }

        /// <summary>
        /// Assigns a <see cref="GroupLabel"/> to the <see cref="SelectedSlide"/>'s <see cref="ShowGroup"/>
        /// </summary>
        ICommand<GroupLabel> AssignGroupLabelCommand { get; }

        /// <summary>
        /// Ungroups the <see cref="ShowGroup"/> of the <see cref="SelectedSlide"/>
        /// </summary>
        ICommand UngroupCommand { get; }

        /// <summary>
        /// Opens a dialogs where a user may specify the name and material (image, video, color background) of the <see cref="GroupLabel"/>
        /// </summary>
        ICommand NewGroupLabelCommand { get; }

        /// <summary>
        /// Command that changes the active <see cref="ArrangedCue"/>'s <see cref="DO.Cues.ProPresenterCue"/> <see cref="TemplateSlide"/>
        /// </summary>
        ICommand<TemplateSlide> SelectTemplateCommand { get; }

        /// <summary>
        /// Removes the <see cref="DO.Cues.ProPresenterCue"/>'s' <see cref="GoToNextAction"/>
        /// </summary>
        ICommand RemoveGotoNextTimerCommand { get; }

        /// <summary>
        /// Handlers receive the ArrangedCue together with its IPresentation, in that order.
        /// </summary>
        event Action<ArrangedCue, IPresentation> EditCue;
        /// <summary>
        /// Handlers receive, in order, the anchor element, the action, its repository and a
        /// sequence of repositories.
        /// </summary>
        event Action<FrameworkElement, Pro.DO.Triggering.IAction, IActionRepository, IEnumerable<IActionRepository>> ShowActionDialog;
    }
}
