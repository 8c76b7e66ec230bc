/*
 * Declares the view-model behind a slide context menu: the selected slide or slides, the selected
 * cue, transition and template choices, label lists, and commands for editing, labelling, grouping
 * and go-to-next handling. Two events pass work outward. EditCue carries the arranged cue and its
 * presentation. ShowActionDialog carries a placement element, an optional action and the action
 * repositories.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Pro.DO.Label;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels;

public interface ICustomSlideMenuVM : INotifyPropertyChanged
{
	#region - Notifications -

	event Action<ArrangedCue, IPresentation> EditCue;
	/// <summary>
	/// The IAction argument is nullable, so the dialog can be requested without an existing action.
	/// </summary>
	event Action<FrameworkElement, IAction?, IActionRepository, IEnumerable<IActionRepository>> ShowActionDialog;

	#endregion

	#region - Properties -

	/// <summary>
	/// Nullable and settable. It has the same element type that ShowActionDialog passes as its
	/// first argument.
	/// </summary>
	FrameworkElement? PlacementTarget { get; set; }

	IActionsMenuVM ActionsMenuVM { get; }

	bool HasGotoNextAction { get; }

	bool CanUngroup { get; }

	bool IsGroupingEnabled { get; }

	string ToggleEnabledHeader { get; }

	/// <summary>
	/// SelectedSlide is a single nullable slide, while SelectedSlides can hold several slides at
	/// once.
	/// </summary>
	ArrangedCue? SelectedSlide { get; set; }

	System.Collections.ObjectModel.ObservableCollection<ArrangedCue> SelectedSlides { get; }

	ProPresenterCue? SelectedCue { get; set; }

	TransitionHandler TransitionHandler { get; }

	TransitionParameters? SelectedTransition { get; set; }

	ITemplateVM? TemplateVM { get; set; }

	IQuickEditVM? QuickEditVM { get; set; }

	IEnumerable<ActionLabel> SlideLabels { get; }

	IEnumerable<GroupLabel> GroupLabels { get; }

	#endregion


	#region - Commands -

	ICommand EditSlideCommand { get; }

	ICommand ShowQuickEditCommand { get; }

	ICommand ToggleEnabledCommand { get; }

	ICommand OpenTranstionsCommand { get; }

	ICommand ShowHotkeyDialogCommand { get; }

	ICommand EditGoToNextCommand { get; }

	ICommand<ActionLabel> AssignSlideLabelCommand { get; }

	ICommand NewSlideLabelCommand { get; }

	ICommand<GroupLabel> AssignGroupLabelCommand { get; }

	ICommand UngroupCommand { get; }

	ICommand NewGroupLabelCommand { get; }

	ICommand<TemplateSlide> SelectTemplateCommand { get; }

	ICommand RemoveGotoNextTimerCommand { get; }

	#endregion
}
