/*
 * Keeps a list of macro group view models paired with the resource service's MacroGroupCollection,
 * and keeps the selected group in step with the core manager's ActiveMacroGroup and the stored
 * preference. Each group view model is built by the paired collection's factory delegate, and its
 * dialog events are passed up through this class's own events. Trigger start and completion events
 * from the manager set IsTriggering on the matching macro item. Commands add, delete and duplicate
 * groups and toggle a macro's trigger-on-startup flag, asking for confirmation when another macro
 * already has it. TriggerStartupMacro fires the flagged macro.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Downloads;
using Pro.Common.Dispatcher;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Preferences;
using ProPresenter.UI.MacroGroups;
using ProPresenter.UI.ViewModels.MacroGroups;
using ProPresenter.UI.ViewModels.MediaLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.DO.Import;

namespace ProPresenter.ViewModels.MacroGroups
{
	public class MacroGroupCollectionVM : NotifyPropertyChangedBase, IMacroGroupCollectionVM, INotifyPropertyChanged
	{
		/// <summary>
		/// The first constructor delegate builds a MacroGroupVM and subscribes three handlers; the
		/// second unsubscribes the same three, so a group view model that is dropped no longer
		/// calls back into this instance.
		/// </summary>
		private readonly DragDropPairedCollection<MacroGroup, IMacroGroupVM> _macroGroups;
		private readonly ICoreManager _manager;
		private readonly ITriggering _service;
		private readonly IApp _appPreferences;

		private MacroGroupCollection MacroGroupCollection { get; }

		public INotifyEnumerableChanged<IMacroGroupVM> MacroGroups => _macroGroups;

		private IMacroGroupVM _selectedMacroGroup;
		public IMacroGroupVM SelectedMacroGroup
		{
			get => _selectedMacroGroup;
			// The callback pushes the new selection to the manager and saves its ID, with
			// Guid.Empty saved for a null selection. Manager_PropertyChanged writes this property
			// back when ActiveMacroGroup changes.
			set => SetValue(ref _selectedMacroGroup, value, () =>
			{
				if (_manager != null)
				{
					_manager.ActiveMacroGroup = SelectedMacroGroup?.MacroGroup;
				}
				if (_appPreferences != null)
				{
					_appPreferences.SelectedMacroGroupId = value?.MacroGroup.ID ?? Guid.Empty;
				}
			});
		}

		private bool _isCollectionPopupOpen;
		public bool IsCollectionPopupOpen
		{
			get => _isCollectionPopupOpen;
			set => SetValue(ref _isCollectionPopupOpen, value);
		}

		private PanelViewType _listOrGrid;
		public PanelViewType ListOrGrid
		{
			get => _listOrGrid;
			set => SetValue(ref _listOrGrid, value, () =>
			{
				if (_appPreferences != null)
				{
					_appPreferences.MacroViewPanelType = value;
				}
			});
		}

		private bool _renameNextItem;
		public bool RenameNextItem
		{
			get => _renameNextItem;
			set => SetValue(ref _renameNextItem, value);
		}

		/// <summary>
		/// A new RelayCommand is built on every read. Delete and Duplicate can run only while a
		/// group is selected, because their handlers dereference SelectedMacroGroup.
		/// </summary>
		public ICommand AddMacroGroupCommand => new RelayCommand(OnAddMacroGroup);

		public ICommand DeleteMacroGroupCommand => new RelayCommand(OnDeleteMacroGroup, () => SelectedMacroGroup != null);

		public ICommand DuplicateMacroGroupCommand => new RelayCommand(OnDuplicateMacroGroup, () => SelectedMacroGroup != null);

		/// <summary>
		/// Hands this collection's undo stack to StackChanged subscribers when the panel gains
		/// focus.
		/// </summary>
		public ICommand GotFocusCommand => new RelayCommand(() =>
		{
			StackChanged?.Invoke(MacroGroupCollection.UndoStack);
		});

		public ICommand CloseCollectionPopupCommand => new RelayCommand(() =>
		{
			IsCollectionPopupOpen = false;
		});

		public event Action<UndoStack> StackChanged;

		public event Action<FrameworkElement, IAction, IActionRepository, IEnumerable<IActionRepository>> ShowActionDialog;

		public event Action<FrameworkElement> UpdateDialogPlacement;

		/// <summary>
		/// manager is null-checked wherever it is used, but coreManager is called directly for
		/// SendMacroIcons.
		/// </summary>
		public MacroGroupCollectionVM(ICoreManager manager, IDownloadManager downloadManager, IProPresenterResourceService resourceService, IOutputService outputService,
			IFileSelectorService fileSelectorService, IRemoteFileLoader remoteFileLoader, IMediaCueThumbnailOverlayVMFactory overlayVMFactory, IImportProcessFactory importProcessFactory, 
			IUiScheduler uiScheduler, IApp app, ITriggeringFactory triggeringFactory, IMacroPrompt macroPrompt, ICoreManager coreManager)
		{
			_manager = manager;
			_appPreferences = app;

			MacroGroupCollection = resourceService.MacroGroups;

			_macroGroups = new DragDropPairedCollection<MacroGroup, IMacroGroupVM>(MacroGroupCollection, (g) =>
			{
				var groupVM = new MacroGroupVM(g, this, manager, downloadManager, resourceService, outputService, fileSelectorService, remoteFileLoader, 
					overlayVMFactory, importProcessFactory, uiScheduler, app, triggeringFactory, macroPrompt, new CustomIconProvider());

				groupVM.ShowActionDialog += GroupVM_ShowActionDialog;
				groupVM.UpdateDialogPlacement += GroupVM_UpdateDialogPlacement;
				groupVM.InvokeTriggerOnStartup += OnTriggerOnStartupCommand;

				return groupVM;
			}, (vm) =>
			{
				vm.ShowActionDialog -= GroupVM_ShowActionDialog;
				vm.UpdateDialogPlacement -= GroupVM_UpdateDialogPlacement;
				vm.InvokeTriggerOnStartup -= OnTriggerOnStartupCommand;
			});

			_service = triggeringFactory.Create(TriggerSource.GroupPanel);

			if (manager != null)
			{
				manager.MacroTriggerStarted += Manager_MacroTriggerStarted;
				manager.MacroTriggerCompleted += Manager_MacroTriggerCompleted;
				manager.PropertyChanged += Manager_PropertyChanged;
			}

			if (_appPreferences != null)
			{
				// Writes the backing field so that restoring the saved view type does not write it
				// back to preferences.
				_listOrGrid = _appPreferences.MacroViewPanelType;
				// If the saved ID matches no group, the selection stays null and the fallback
				// below picks the first group. It also stays null when the collection is empty.
				if (_appPreferences.SelectedMacroGroupId != Guid.Empty)
				{
					SelectedMacroGroup = MacroGroups.FirstOrDefault(m => m.MacroGroup.ID == _appPreferences.SelectedMacroGroupId);
				}
			}

			if (SelectedMacroGroup == null)
			{
				SelectedMacroGroup = MacroGroups.FirstOrDefault();
			}

			// Gives the core a converter from icon enum to bitmap source, which returns null when
			// no icon maps to the value.
			coreManager.SendMacroIcons(imageType =>
			{
				ImageSource icon = MacroIconHelper.GetIconFromEnum(imageType);
				if (icon == null)
				{
					return null;
				}
				return ImageHelper.ToBitmapSource(icon);
			});
		}

		private void GroupVM_UpdateDialogPlacement(FrameworkElement target)
		{
			UpdateDialogPlacement?.Invoke(target);
		}

		private void GroupVM_ShowActionDialog(FrameworkElement target, IAction action, IActionRepository actionStore, IEnumerable<IActionRepository> otherActionStores)
		{
			ShowActionDialog?.Invoke(target, action, actionStore, otherActionStores);
		}

		private void Manager_MacroTriggerStarted(ProPresenterMacro macro)
		{
			// Searches SourceMacros in every group by macro ID and takes the first match. A macro
			// that is not shown is ignored.
			var macroItem = MacroGroups.SelectMany(g => g.SourceMacros).FirstOrDefault(m => m.Macro.ID == macro.ID);

			if (macroItem != null)
			{
				macroItem.IsTriggering = true;
			}
		}

		private void Manager_MacroTriggerCompleted(ProPresenterMacro macro)
		{
			var macroItem = MacroGroups.SelectMany(g => g.SourceMacros).FirstOrDefault(m => m.Macro.ID == macro.ID);

			if (macroItem != null)
			{
				macroItem.IsTriggering = false;
			}
		}

		private void Manager_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// nameof yields "ActiveMacroGroup". If no view model wraps the new active group, the
			// selection becomes null.
			if (e.PropertyName == nameof(_manager.ActiveMacroGroup))
			{
				SelectedMacroGroup = MacroGroups.FirstOrDefault(g => g.MacroGroup == _manager.ActiveMacroGroup);
			}
		}

		private void OnAddMacroGroup()
		{
			// Set before the add so it is already true when the new group's view model is created.
			RenameNextItem = true;

			var newGroup = MacroGroupCollection.AddMacroGroup();
			SelectedMacroGroup = MacroGroups.FirstOrDefault(g => g.MacroGroup.Equals(newGroup));
		}

		private void OnDeleteMacroGroup()
		{
			MacroGroup groupToRemove = SelectedMacroGroup.MacroGroup;

			// The index is read before removal so the next group that moves into that slot gets
			// selected. With four groups, deleting index 1 selects the old index 2, and deleting
			// index 3 finds nothing at index 3 and falls back to the first group.
			var index = MacroGroupCollection.IndexOf(groupToRemove);

			MacroGroupCollection.RemoveMacroGroup(groupToRemove);

			if (!MacroGroupCollection.Any())
			{
				// Removing the last group adds a default one, so the selection below has a group
				// to land on.
				MacroGroupCollection.AddDefaultMacro();
			}

			SelectedMacroGroup = MacroGroups.ElementAtOrDefault(index) ?? MacroGroups.FirstOrDefault();
		}

		private void OnDuplicateMacroGroup()
		{
			var clone = SelectedMacroGroup.MacroGroup.Clone();

			var index = MacroGroupCollection.IndexOf(SelectedMacroGroup.MacroGroup);

			// An index of -1 means the original was not found, so the clone goes at the end. The
			// selection is not changed.
			index = index < 0 ? MacroGroupCollection.Count() : index;

			MacroGroupCollection.InsertMacroGroup(clone, index);
		}

		private void OnTriggerOnStartupCommand()
		{
			// Toggles the flag on the selected macro: true becomes false. When it is false,
			// another macro that already has the flag triggers a Yes/No prompt. No leaves
			// everything unchanged, and no selected macro does nothing.
			var macro = SelectedMacroGroup?.SelectedMacro?.Macro;
			var triggerOnStartup = macro?.TriggerOnStartup ?? false;

			if (macro != null)
			{
				if (triggerOnStartup)
				{
					// If it's already true, toggle to false
					triggerOnStartup = false;
				}
				else
				{
					// If it's false, ask the user if they want to override the existing macro's setting for trigger on startup
					var existingMacro = MacroGroupCollection?.SelectMany(g => g).ToArray().FirstOrDefault(m => m.TriggerOnStartup);
					if (existingMacro != null)
					{
						var message = LocalizedStrings.Get("MACROS_TRIGGER_ON_STARTUP_WARNING_message") + Environment.NewLine + Environment.NewLine +
							LocalizedStrings.Get("MACROS_TRIGGER_ON_STARTUP_WARNING_informative", existingMacro.Name, macro.Name);

						var result = MessageDialogService.ShowDialog(LocalizedStrings.Get("UNDO_MACRO_TRIGGER_ON_STARTUP"), message,
							DefaultButtons.Yes | DefaultButtons.No, DefaultButtons.Yes);

						if (result == DefaultButtons.Yes)
						{
							triggerOnStartup = true;
						}
						else
						{
							// Exit out of trigger on startup if the user opts not to override other macros
							return;
						}
					}
					else
					{
						triggerOnStartup = true;
					}
				}

				MacroGroupCollection.SetTriggerOnStartup(macro, triggerOnStartup);
			}
		}

		public void TriggerStartupMacro()
		{
			// Takes the first flagged macro in group order. It triggers the macro through the
			// group-panel service and publishes the startup event only when such a macro exists.
			var macro = MacroGroupCollection.SelectMany(g => g).ToArray().FirstOrDefault(m => m.TriggerOnStartup);
			
			if (macro != null)
			{
				_service.TriggerMacro(macro);
				MacrosStartupEvent.Publish();
			}
		}
	}
}
