/*
 * Declares the view-model for a collection of clear groups. It exposes the underlying
 * ClearGroupCollection, one view-model per item, and an active group alongside a set of selected
 * groups. It also carries an editable name, icon settings and clear flags, and commands to add,
 * delete, duplicate, cut, copy and paste. Undo state is handed out through StackChanged, which
 * passes the UndoStack itself.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.ClearGroups;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels;

public interface IClearGroupCollectionVM : INotifyPropertyChanged
{
	#region - Notifications -

	/// <summary>
	/// The event is declared nullable, so code that raises it has to allow for there being no
	/// subscribers.
	/// </summary>
	event Action<UndoStack>? StackChanged;

	#endregion


	#region - Properties -

	ClearGroupCollection ClearGroupCollection { get; }

	INotifyEnumerableChanged<IClearGroupItemVM> ClearGroups { get; }

	/// <summary>
	/// ActiveGroup holds a single item, while SelectedGroups is an observable collection that can
	/// hold several.
	/// </summary>
	IClearGroupItemVM ActiveGroup { get; set; }

	ObservableCollection<IClearGroupItemVM> SelectedGroups { get; }

	BitmapSource Icon { get; }

	string GroupName { get; set; }

	bool IsIconTinted { get; set; }

	/// <summary>
	/// IconFill has no setter, while IconTint and IsIconTinted are both settable.
	/// </summary>
	Color IconFill { get; }

	Color IconTint { get; set; }

	bool ClearAudio { get; set; }

	bool ClearAudioEffects { get; set; }

	bool ClearMessages { get; set; }

	bool ClearProps { get; set; }

	bool ClearAnnouncements { get; set; }

	bool ClearPresentation { get; set; }

	bool ClearPresentationMedia { get; set; }

	bool ClearVideoInput { get; set; }

	bool StopAnnouncementsTimeline { get; set; }

	bool StopPresentationTimeline { get; set; }

	bool ClearPresentationNextSlide { get; set; }

	bool RenameNextItem { get; set; }

	bool IsPopupOpen { get; set; }

	ValidationRule NameValidationRule { get; }

	#endregion


	#region - Commands -

	ICommand AddClearGroupCommand { get; }

	ICommand DeleteClearGroupCommand { get; }

	/// <summary>
	/// Takes a bool argument rather than flipping state without input.
	/// </summary>
	ICommand<bool> ToggleVisibilityCommand { get; }

	ICommand DuplicateClearGroupCommand { get; }

	ICommand GotFocusCommand { get; }

	ICommand<ImageType> SelectIconCommand { get; }

	ICommand CutCommand { get; }

	ICommand CopyCommand { get; }

	ICommand PasteCommand { get; }

	#endregion
}
