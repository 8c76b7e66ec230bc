/*
 * Contract for the labels settings page. It holds an observable label list with single and
 * multiple selection, add and remove commands, and drag and drop through IDragDropCollection. It
 * also has a flag for renaming the next item and a StackChanged event that hands out an UndoStack.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.Settings.Search;
using Pro.Localization;
using Pro.Common.Concurrency;
using ProPresenter.DO.Settings;
using static Pro.SerializationInterop.RVProtoData.Preferences;
using Pro.Common.Logging;
using Logger = Pro.Common.Logging.Logger;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Labels
{
	public interface ILabelsSettingsVM : ISettingsItemVM, IDragDropCollection<ILabelItemVM>
	{
		bool RenameNextItem { get; set; }

		INotifyEnumerableChanged<ILabelItemVM> Labels { get; }

		/// <summary>
		/// SelectedLabel may be null, and it is a separate member from SelectedLabels, which holds
		/// the multiple selection.
		/// </summary>
		ILabelItemVM? SelectedLabel { get; set; }

		ObservableCollection<ILabelItemVM> SelectedLabels { get; }

		IRelayCommand AddLabelCommand { get; }

		IRelayCommand RemoveLabelCommand { get; }

		System.Windows.Input.ICommand GotFocusCommand { get; }

		event Action<UndoStack>? StackChanged;
	}
}
