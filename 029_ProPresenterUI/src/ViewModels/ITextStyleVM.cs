/*
 * Describes text style commands: copying and pasting a style through a target strategy, applying
 * it to all slides, applying a template slide, and applying document, paragraph or run settings.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Components.Reversibility;
using Pro.Text;
using Pro.Text.Reversibility;
using Pro.UI.Components;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels;

public interface ITextStyleVM : INotifyPropertyChanged
{
	bool CanShowTextStylePopover { get; }

	ICommand<TargetStrategy> CopyTextStyleCommand { get; }

	ICommand<TargetStrategy> PasteTextStyleCommand { get; }

	ICommand ApplyTextStyleToAllSlidesCommand { get; }

	ICommand<TemplateSlide> ApplyTemplateCommand { get; }

	/// <summary>
	/// Each settings command takes a handler that changes the settings, an undo action type and a
	/// combine flag, so every change is filed under an undo action type.
	/// </summary>
	ICommand<(Action<TextDocumentSettings> updateHandler, UndoActionTypes actionType, bool combine)>
		ApplyDocumentSettingsCommand { get; }

	ICommand<(Action<ParagraphSettings> updateHandler, UndoActionTypes actionType, bool combine)>
		ApplyParagraphSettingsCommand { get; }

	ICommand<(Action<RunSettings> updateHandler, UndoActionTypes actionType, bool combine)> ApplyRunSettingsCommand
	{ get; }
}
