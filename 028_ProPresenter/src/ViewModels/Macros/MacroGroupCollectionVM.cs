/*
 * Drives the macro group list. Each MacroGroup in the resource service's collection is mirrored by
 * a MacroGroupVM, whose dialog events are relayed outward and whose startup-toggle event is
 * handled here. Selection syncs both ways: setting SelectedMacroGroup pushes the group to the core
 * manager and its ID to the app, and the manager's ActiveMacroGroup change sets the selection
 * back. Trigger start and completion notifications from the manager flip IsTriggering on the
 * matching macro item. Commands add, delete and duplicate groups through the model collection, and
 * they move the trigger-on-startup flag, asking for confirmation before it passes to another
 * macro.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Calendar;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Import;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Settings;
using ProPresenter.UI.Macros;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.ViewModels.Actions;
using ProPresenter.ViewModels.MediaLibrary;

namespace ProPresenter.ViewModels.Macros
{
  public class MacroGroupCollectionVM : NotifyPropertyChangedBase, IMacroGroupCollectionVM
  {
    private MacroGroupCollection MacroGroupCollection { get; } 
    
    /// <summary>
    /// OnDeleteMacroGroup takes an index from the model collection and uses it to pick from this
    /// list, so it relies on both sharing the same order.
    /// </summary>
    private readonly DragDropPairedCollection<MacroGroup, IMacroGroupVM> _macroGroups; 
    private readonly ICoreManager? _manager;
    /// <summary>
    /// Created with the MacroListMouseDown source and used only by TriggerStartupMacro.
    /// </summary>
    private readonly ITriggering _service;
    private readonly IApp? _app;

    private IMacroGroupVM? _selectedMacroGroup;
    private bool _isCollectionPopupOpen;
    private PanelViewType _listOrGrid;
    /// <summary>
    /// OnAddMacroGroup sets this to true before creating a group, and nothing in this class sets it
    /// back.
    /// </summary>
    private bool _renameNextItem;
    
    public INotifyEnumerableChanged<IMacroGroupVM> MacroGroups => _macroGroups;

    public IMacroGroupVM? SelectedMacroGroup
    {
      get => _selectedMacroGroup;
      set
      {
        // The callback passes the new selection on to the manager's active group and to the app's
        // stored ID, where Guid.Empty means no selection. If the manager then raises an
        // ActiveMacroGroup change, Manager_PropertyChanged finds the same VM and assigns it again.
        SetValue(ref _selectedMacroGroup, value, () =>
                                               {
                                                 if (_manager is not null)
                                                   _manager.ActiveMacroGroup = SelectedMacroGroup?.MacroGroup;
                                                 if (_app is not null)
                                                   _app.SelectedMacroGroupId = value is not null ? value.MacroGroup.ID : Guid.Empty;
                                               });
      }
     
    }
    public bool IsCollectionPopupOpen
    {
      get => _isCollectionPopupOpen; 
      set => SetValue(ref _isCollectionPopupOpen, value);
    }
    
    public PanelViewType ListOrGrid
    {
      get => _listOrGrid;
      set
      {
        // Stores the panel type on the app, and the constructor reads it back to initialise
        // _listOrGrid.
        SetValue(ref _listOrGrid, value, () =>
        {
          if (_app is not null)
            _app.MacroViewPanelType = value;
        });
      }
    }

    public bool RenameNextItem
    {
      get => _renameNextItem;
      set => SetValue(ref _renameNextItem, value);
    }

    /// <summary>
    /// Each property read builds a new RelayCommand, so the CanExecute lambdas check
    /// SelectedMacroGroup at the moment they are queried.
    /// </summary>
    public ICommand AddMacroGroupCommand => new RelayCommand(OnAddMacroGroup);
    public ICommand DeleteMacroGroupCommand => new RelayCommand(OnDeleteMacroGroup, () => (SelectedMacroGroup is not null));
    public ICommand DuplicateMacroGroupCommand => new RelayCommand(OnDuplicateMacroGroup, () => (SelectedMacroGroup is not null));

    /// <summary>
    /// Hands the collection's undo stack to StackChanged subscribers whenever this command runs.
    /// </summary>
    public ICommand GotFocusCommand => new RelayCommand(() =>
    {
      StackChanged?.Invoke(MacroGroupCollection.UndoStack);
    });
    
    public ICommand CloseCollectionPopupCommand => new RelayCommand(() =>
    {
      IsCollectionPopupOpen = false;
    });
    
    public event Action<UndoStack>? StackChanged;
    
    /// <summary>
    /// Raised unchanged whenever any child group VM raises its own ShowActionDialog.
    /// </summary>
    public event Action<FrameworkElement?, IAction?, IActionRepository?, IEnumerable<IActionRepository>>? ShowActionDialog;
    
    public event Action<FrameworkElement?>? UpdateDialogPlacement;

    public MacroGroupCollectionVM(ICoreManager? manager, IProPresenterResourceService resourceService, IFileSelectorService fileSelectorService, IMediaCueThumbnailOverlayVMFactory overlayVMFactory, IApp? app,
      ITriggeringFactory triggeringFactory, IMacroPrompt macroPrompt, ICoreManager coreManager, 
      IActionValidator validator, IEventCalendar calendar, IActionsMenuVMFactory actionsMenuVMFactory, IImportProcessFactory importProcessFactory, 
      IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IUiDispatcher uiDispatcher, IFileFilterProvider fileFilterProvider, 
      IFlagService flagService, IHlsStreamWindowProvider hlsStreamWindowProvider)
    {
      _manager = manager;
      _app = app;
      MacroGroupCollection = resourceService.MacroGroups;
      // When the target directory changes, the selection is recomputed from the stored ID, falling
      // back to the first group.
      MacroGroupCollection.TargetDirectoryChanged += SetDefaultSelectedGroup;
      // The first lambda builds a VM for each model group and hooks its three events; the second
      // unhooks the same three when a VM is dropped, so removed VMs stop calling into this object.
      _macroGroups = new DragDropPairedCollection<MacroGroup, IMacroGroupVM>(MacroGroupCollection, g => 
      {
        MacroGroupVM groupVM = new(g, this, manager, fileSelectorService, overlayVMFactory, app, triggeringFactory, macroPrompt, new CustomIconProvider(), 
          validator, calendar, actionsMenuVMFactory, importProcessFactory!, factoryProvider, transitionDescriptions, uiDispatcher, fileFilterProvider, flagService, hlsStreamWindowProvider);
        // These subscriptions must stay in step with the unsubscriptions in the removal lambda
        // below.
        groupVM.ShowActionDialog += GroupVM_ShowActionDialog;
        groupVM.UpdateDialogPlacement += GroupVM_UpdateDialogPlacement;
        groupVM.InvokeTriggerOnStartup += OnTriggerOnStartupCommand;
        return groupVM;
      }, vm =>
      {
        vm.ShowActionDialog -= GroupVM_ShowActionDialog;
        vm.UpdateDialogPlacement -= GroupVM_UpdateDialogPlacement;
        vm.InvokeTriggerOnStartup -= OnTriggerOnStartupCommand;
      });

      _service = triggeringFactory.Create(TriggerSource.MacroListMouseDown);
      manager.MacroTriggerStarted += Manager_MacroTriggerStarted;
      manager.MacroTriggerCompleted += Manager_MacroTriggerCompleted;
      manager.PropertyChanged += Manager_PropertyChanged;

      _listOrGrid = _app.MacroViewPanelType;
      
      // This must run after _macroGroups is built, because it searches MacroGroups.
      SetDefaultSelectedGroup();
      coreManager.SendMacroIcons(MacroIconHelper.GetIconSvgStringFromEnum);
    }

    private void SetDefaultSelectedGroup()
    {
      // Example: if the stored ID matches no group, FirstOrDefault gives null and the next line
      // falls back to the first group; with no groups at all, the selection stays null.
      if (_app.SelectedMacroGroupId != Guid.Empty)
        SelectedMacroGroup = MacroGroups.FirstOrDefault(m => m.MacroGroup.ID == _app.SelectedMacroGroupId);

      SelectedMacroGroup ??= MacroGroups.FirstOrDefault();
    }

    private void GroupVM_UpdateDialogPlacement(FrameworkElement? target)
    {
      UpdateDialogPlacement?.Invoke(target);
    }

    private void GroupVM_ShowActionDialog(FrameworkElement? target, IAction? action, IActionRepository? actionStore, IEnumerable<IActionRepository> otherActionStores)
    {
      ShowActionDialog?.Invoke(target, action, actionStore, otherActionStores);
    }

    private void Manager_MacroTriggerStarted(ProPresenterMacro macro)
    {
      // Searches every group's SourceMacros by macro ID and takes the first match; a macro with no
      // VM is ignored.
      IMacroItemVM? macroVM = MacroGroups.SelectMany(g => g.SourceMacros).FirstOrDefault(m => m.Macro.ID == macro.ID);

      if (macroVM is not null)
        macroVM.IsTriggering = true;
    }
    
    private void Manager_MacroTriggerCompleted(ProPresenterMacro macro)
    {
      IMacroItemVM? macroVM = MacroGroups.SelectMany(g => g.SourceMacros).FirstOrDefault(m => m.Macro.ID == macro.ID);

      if (macroVM is not null)
        macroVM.IsTriggering = false;
    }
    
    private void Manager_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // Only ActiveMacroGroup changes matter here; if no VM wraps the active group, the selection
      // becomes null.
      if(e.PropertyName == nameof(ICoreManager.ActiveMacroGroup))
        SelectedMacroGroup = MacroGroups.FirstOrDefault(g => g.MacroGroup == _manager!.ActiveMacroGroup);
    }
    
    private void OnAddMacroGroup()
    {
      // The flag is raised before the group is added, so it is already true when the paired list
      // creates the new VM.
      RenameNextItem = true;
      MacroGroup newGroup = MacroGroupCollection.AddMacroGroup();
      // This lookup expects the paired list to have created the VM by the time AddMacroGroup
      // returns.
      SelectedMacroGroup = MacroGroups.FirstOrDefault(g => g.MacroGroup.Equals(newGroup));
    }

    private void OnDeleteMacroGroup()
    {
      SelectedMacroGroup.ThrowWhenNull();
      MacroGroup groupToRemove = SelectedMacroGroup.MacroGroup;
      // The index is taken before removal so that the group which slides into that slot can be
      // selected. Example: with A, B, C, deleting B (index 1) selects C; deleting C (index 2)
      // finds nothing at 2 and selects A.
      int groupToRemoveIdx = MacroGroupCollection.IndexOf(groupToRemove);
      
      MacroGroupCollection.RemoveMacroGroup(groupToRemove, true);
      
      // If the removed group was the last one, AddDefaultMacro is called before the new selection
      // is chosen.
      if (!MacroGroupCollection.Any())
        MacroGroupCollection.AddDefaultMacro();
      
      SelectedMacroGroup = MacroGroups.ElementAtOrDefault(groupToRemoveIdx) ?? MacroGroups.FirstOrDefault();
    }
    
    private void OnDuplicateMacroGroup()
    {
      SelectedMacroGroup.ThrowWhenNull();
      MacroGroup groupToDupe = SelectedMacroGroup.MacroGroup.Clone();
      int groupToDupeIdx = MacroGroupCollection.IndexOf(SelectedMacroGroup.MacroGroup);
      // If the original isn't found (IndexOf returns -1), the copy goes at the end instead.
      // Otherwise it is inserted at the original's index, for example at 2 for a group at index 2.
      // The selection is not changed.
      groupToDupeIdx = groupToDupeIdx < 0 ? MacroGroupCollection.Count() : groupToDupeIdx;

      MacroGroupCollection.InsertMacroGroup(groupToDupe, groupToDupeIdx, true);
    }

    private void OnTriggerOnStartupCommand()
    {
      ProPresenterMacro? macro = SelectedMacroGroup?.SelectedMacro?.Macro;
      // Holds the macro's current flag, which the branches below invert.
      bool toggleValue = macro?.TriggerOnStartup ?? false;

      if (macro is null)
        return;
      
      // Clearing the flag needs no confirmation.
      if (toggleValue)
      {
        toggleValue = false;
      }
      else
      {
        // Looks across all groups for a macro already flagged; it cannot be this macro, because
        // this branch only runs when this macro's flag is false.
        ProPresenterMacro? currentlyActiveMacro = MacroGroupCollection.SelectMany(g => g).ToArray().FirstOrDefault(m => m.TriggerOnStartup);
        
        if (currentlyActiveMacro is not null)
        {
          string informativeText = LocalizedStrings.Get("MACROS_TRIGGER_ON_STARTUP_WARNING_message") + Environment.NewLine + Environment.NewLine +
                                   LocalizedStrings.Get("MACROS_TRIGGER_ON_STARTUP_WARNING_informative", currentlyActiveMacro.Name, macro.Name);
          DefaultButtons? button =
            MessageDialogService.ShowDialog(
              LocalizedStrings.Get("UNDO_MACRO_TRIGGER_ON_STARTUP"),
              informativeText,
              DefaultButtons.Cancel | DefaultButtons.OK,
              DefaultButtons.OK);

          // OK lets the flag move to this macro; Cancel returns without changing anything.
          if (button == DefaultButtons.OK)
            toggleValue = true;
          else return;
        }
        else
        {
          toggleValue = true;
        }
      }
      
      // The chosen value is applied through the collection rather than by setting the macro's
      // property directly.
      MacroGroupCollection.SetTriggerOnStartup(macro, toggleValue);
    }

    public void TriggerStartupMacro()
    {
      // Takes the first flagged macro in group order. If none is flagged, nothing is triggered and
      // no startup event is published.
      var startUpMacro = MacroGroupCollection
                         .SelectMany(g => g)
                         .ToArray()
                         .FirstOrDefault(m => m.TriggerOnStartup);
      
      if (startUpMacro is not null)
      {
        _service.TriggerMacro(startUpMacro);
        MacrosStartupEvent.Publish();
      }
    }
  }
}
