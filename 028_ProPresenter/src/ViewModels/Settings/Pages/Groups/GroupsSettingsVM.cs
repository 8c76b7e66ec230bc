/*
 * Backs the groups settings page. A PairedCollection built from the resource service's GroupLabels
 * and the item factory supplies the item view models. Add, remove, move and drop all act on that
 * source collection, never on the view-model list. Item view models are turned back into labels by
 * casting to IGroupLabelItemVMInternal, and any item that lacks that interface is skipped.
 * Selection is kept both in SelectedGroupLabel and in SelectedGroups, and changes to
 * SelectedGroups decide whether Remove can run.
 */
using System;
using System.Linq;
using System.Windows.Media;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Pro.DO.Label;
using Pro.UI.Themes;
using Pro.Common.HTTP;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Extensions;
using Pro.Common.Components.Reversibility;

using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.ComponentModel;

using ProPresenter.DO;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.UI.ViewModels.Settings.Pages.Groups;
using ProPresenter.ViewModels.Settings.Search;
using Pro.Localization.Services;

namespace ProPresenter.ViewModels.Settings.Pages.Groups;

public partial class GroupsSettingsVM : ObservableObject, IGroupsSettingsVM
{
	/// <summary>
	/// This is the view-model side of the pair, exposed read-only as GroupLabels, while edits go
	/// through _resourceService.GroupLabels.
	/// </summary>
	private readonly PairedCollection<GroupLabel, IGroupLabelItemVM> _groups;
	private readonly IProPresenterResourceService                    _resourceService;
	private readonly ILocalization                                   _localization;
	private readonly IHyperlinkService                               _hyperlinkService;
	private readonly IWebSourceProvider                              _webSourceProvider;

	public IEnumerable<ISettingsSearchPageField> Fields { get; }
	public ISettingsSearchPageField              PageField { get; }
	public Guid                                  ID            { get; } = Guid.NewGuid();

	public IEnumerable<ISettingsSearchPage> SubPages { get; } = Enumerable.Empty<ISettingsSearchPage>();

	/// <summary>
	/// The toolkit generates the public SelectedGroupLabel property, with change notification, from
	/// this field.
	/// </summary>
	[ObservableProperty]
	private IGroupLabelItemVM? _selectedGroupLabel;

	public INotifyEnumerableChanged<IGroupLabelItemVM> GroupLabels => _groups;

	public ObservableCollection<IGroupLabelItemVM> SelectedGroups { get; } = new ObservableCollection<IGroupLabelItemVM>();

	/// <summary>
	/// AddGroupLabel sets this to true, and nothing in this class sets it back to false.
	/// </summary>
	[ObservableProperty]
	private Boolean _renameNextItem;

	public ISettingsItemVM? Parent => null;

	public String           Name          { get; }
	/// <summary>
	/// Each read of this property builds a new command, which opens the groups help link.
	/// </summary>
	public ICommand?        HelpCommand   => new RelayCommand(() =>
	{
		_hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpGroups));
	});
	/// <summary>
	/// Each time the command runs, it hands the group labels' undo stack to StackChanged
	/// subscribers.
	/// </summary>
	public ICommand         GotFocusCommand => new RelayCommand(() =>
	{
		StackChanged?.Invoke(_resourceService.GroupLabels.UndoStack);
	});
	public Brush?           Background    => SettingsListItemConstants.Cyan;
	public ImageSource?     Icon          => Icons.GetIcon(Icons.SettingsGroups);
	public Boolean          IsNavigable   => true;
	public Boolean          CanExit       => true;

	public event Action<UndoStack>? StackChanged;

	public GroupsSettingsVM(
		IProPresenterResourceService   resourceService, 
		ILocalization                  localization, 
		IGroupLabelItemVMFactory       factory,
		IHyperlinkService              hyperlinkService,
		IWebSourceProvider             webSourceProvider,
		ISettingsSearchFactory         settingsSearchFactory)
	{
		Name = localization.Get("SETTINGS_GROUPS_PAGE_title");
		
		_resourceService = resourceService;
		_localization = localization;
		_hyperlinkService = hyperlinkService;
		_webSourceProvider = webSourceProvider;
		_groups = new PairedCollection<GroupLabel, IGroupLabelItemVM>(
			resourceService.GroupLabels,
			factory.Create);

		// Without this handler, the Remove command's enabled state would not follow changes to the
		// selection.
		SelectedGroups.CollectionChanged += (s, e) =>
		{
			RemoveGroupLabelCommand.NotifyCanExecuteChanged();
		};

		PageField = settingsSearchFactory.CreatePageField(Name, this);
		Fields    = settingsSearchFactory.GetFields("SETTINGS_GROUPS_PAGE_title", this, false, PageField);
	}

	/// <summary>
	/// Inserts a new label after the selected one or at the end. With 4 labels and index 2
	/// selected, it goes in at 3. With nothing selected, or a selection not found, it goes in at 4.
	/// RenameNextItem is set before the insert.
	/// </summary>
	[RelayCommand]
	private void AddGroupLabel()
	{
		RenameNextItem = true;

		var insertIndex = _groups.Count;
		if (SelectedGroupLabel is not null)
		{
			var selectedIndex = GroupLabels.IndexOf(SelectedGroupLabel);
			if (selectedIndex != -1)
			{
				insertIndex = selectedIndex + 1;
			}
		}

		var newGroup = new GroupLabel(_localization.Get("SETTINGS_GROUPS_DEFAULT_NEW_GROUP_NAME_title"));
		_resourceService.GroupLabels.Insert(insertIndex, newGroup);
		// If no wrapper for the new label is found, the selection ends up empty.
		SelectItem(newGroup);
	}

	/// <summary>
	/// Removes the labels behind every selected item from the source collection. The command is
	/// enabled only while SelectedGroups has at least one item.
	/// </summary>
	[RelayCommand(CanExecute = nameof(CanRemoveGroups))]
	private void RemoveGroupLabel()
	{
		var selectedGroups = SelectedGroups.OfType<IGroupLabelItemVMInternal>().Select(i => i.Label);
		_resourceService.GroupLabels.RemoveRange(selectedGroups);
	}

	private Boolean CanRemoveGroups()
	{
		return SelectedGroups.Any();
	}

	/// <summary>
	/// Clears the selection, then selects the wrapper whose Label is == to group and adds it to
	/// SelectedGroups. If no wrapper matches, both stay empty.
	/// </summary>
	private void SelectItem(GroupLabel group)
	{
		SelectedGroups.Clear();
		SelectedGroupLabel = GroupLabels.OfType<IGroupLabelItemVMInternal>().FirstOrDefault(i => i.Label == group);
		if (SelectedGroupLabel is not null)
		{
			SelectedGroups.Add(SelectedGroupLabel);
		}
	}
	public void DraggedFrom(IEnumerable<IGroupLabelItemVM> items)
	{
	}
	/// <summary>
	/// The explicit cast throws InvalidCastException if GroupLabels does not implement
	/// IDragDropCollection; MoveTo and IndexOf use the same cast.
	/// </summary>
	public void DroppedInto(IEnumerable<IGroupLabelItemVM> items, Int32 index, Boolean isCopy)
	{
		var groups = items.OfType<IGroupLabelItemVMInternal>().Select(i => i.Label);
		((IDragDropCollection<GroupLabel>)_resourceService.GroupLabels).DroppedInto(groups, index, isCopy);
	}
	/// <summary>
	/// The index comes from the source collection. An item without the internal interface gives -1.
	/// </summary>
	public Int32 IndexOf(IGroupLabelItemVM item)
	{
		if (item is IGroupLabelItemVMInternal internalItem)
		{
			return ((IDragDropCollection<GroupLabel>)_resourceService.GroupLabels).IndexOf(internalItem.Label);
		}
		return -1;
	}
	/// <summary>
	/// Moves the labels behind the given items within the source collection. Items without the
	/// internal interface are dropped from the move.
	/// </summary>
	public void MoveTo(IEnumerable<IGroupLabelItemVM> items, Int32 index)
	{
		var groups = items.OfType<IGroupLabelItemVMInternal>().Select(i => i.Label);
		((IDragDropCollection<GroupLabel>)_resourceService.GroupLabels).MoveTo(groups, index);
	}
	public void PromptUnableToExit()
	{
	}
}
