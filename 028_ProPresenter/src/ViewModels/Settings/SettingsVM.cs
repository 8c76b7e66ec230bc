/*
 * View model for a settings window that keeps three selections in step: the list item highlighted,
 * the active top-level item and the page shown. Changes can arrive from list selection, from the
 * navigation view model's NavigateItem event, from the search view model or from SetActivePage,
 * and all of them funnel through SetPage. It also opens a preview render view through the core
 * manager when the main window's content is rendered and destroys it when the main window is
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.MessageService;
using Pro.Common.MessageService.AppMessages;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.Controller;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Pages.Devices;
using ProPresenter.UI.ViewModels.Settings.Pages.Groups;
using ProPresenter.UI.ViewModels.Settings.Pages.Import;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations;
using ProPresenter.UI.ViewModels.Settings.Pages.Labels;
using ProPresenter.UI.ViewModels.Settings.Pages.Media;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration;
using ProPresenter.UI.ViewModels.Settings.Pages.Screens;
using ProPresenter.UI.ViewModels.Settings.Pages.Updates;
using ProPresenter.UI.ViewModels.Settings.Search;

namespace ProPresenter.ViewModels.Settings;

public partial class SettingsVM : ObservableObject, ISettingsVM
{
	private readonly ICoreManager _coreManager;

	public ISettingsNavigationVM NavigationVM { get; }

	public IEnumerable<ISettingsListItem> Items { get; }

	/// <summary>
	/// Declares the search view model's ActiveItem as the source and OnSearchResultSelected as the
	/// action; the constructor calls AddPropertyLinks last.
	/// </summary>
	[ActionLink(
		sourcePropertyName: nameof(ActiveItem),
		destinationActionName: nameof(OnSearchResultSelected)
	)]
	private readonly ISettingsSearchVM _searchVM;

	public ISettingsSearchVM SearchVM => _searchVM;

	[ObservableProperty] private ISettingsListItem _selectedItem;

	[ObservableProperty]
	private ISettingsListItem _activeItem;

	[ObservableProperty]
	private ISettingsItemVM _activePage;

	[RelayCommand]
	private void SelectActivePage(ISettingsItemVM settingsItemVM)
	{
		// While a navigation event is being applied, page changes coming back through
		// OnActiveItemChanged are dropped, so SetPage's own choice of page stands.
		if (_ignoreActivePageChanged)
			return;

		ActivePage = settingsItemVM;
	}

	/// <summary>
	/// Zero means no preview render view exists.
	/// </summary>
	private nint _previewRenderViewHandle = nint.Zero;

	[RelayCommand]
	private void LoadPreview(CreateRenderViewParameters parameters)
	{
		_coreManager.CreateRenderView(parameters);
		// The handle is read from the parameters after the call so UnloadPreview can destroy the
		// same view.
		_previewRenderViewHandle = parameters.RenderViewHandle;
	}

	[RelayCommand]
	private void UnloadPreview()
	{
		if (_previewRenderViewHandle.Equals(nint.Zero))
			return;

		// Resetting to zero afterwards makes a second unload a no-op.
		_coreManager.DestroyRenderView(new(_previewRenderViewHandle));
		_previewRenderViewHandle = nint.Zero;
	}

	/// <summary>
	/// True only inside NavigationVM_Navigate; it stops a navigation from being reported back to
	/// NavigationVM.
	/// </summary>
	private bool _ignoreActivePageChanged;

	private void NavigationVM_Navigate(ISettingsItemVM page)
	{
		_ignoreActivePageChanged = true;
		SetPage(page);
		_ignoreActivePageChanged = false;
	}

	/// <summary>
	/// A page with no parent, or null, becomes its own selected and active item. A child page
	/// selects its parent only when the parent is not already active. Setting ActiveItem can make
	/// OnActiveItemChanged switch ActivePage to the parent, so ActivePage is assigned last to keep
	/// the requested page.
	/// </summary>
	private void SetPage(ISettingsItemVM page)
	{
		if (page?.Parent == null)
		{
			SelectedItem = page;
			ActiveItem = page;
		}
		else if (page.Parent != null && page.Parent != ActiveItem)
		{
			SelectedItem = page.Parent;
			ActiveItem = page.Parent;

		}

		ActivePage = page;
	}


	public void SetActivePage(SettingsPage page)
	{
		// GoPro opens the same page as Registration, Control the same as Integrations, and Remote
		// the Resi page inside Integrations. Unknown values fall back to Registration. If no item
		// matches, item is null and SetPage clears the selection.
		ISettingsItemVM? item = page switch
		{
			SettingsPage.Updates => Items.OfType<IUpdatesSettingsVM>().FirstOrDefault(),
			SettingsPage.Registration => Items.OfType<IRegistrationMainPageVM>().FirstOrDefault(),
			SettingsPage.GoPro => Items.OfType<IRegistrationMainPageVM>().FirstOrDefault(),
			SettingsPage.Import => Items.OfType<IImportSettingsVM>().FirstOrDefault(),
			SettingsPage.Audio => Items.OfType<IAudioSettingsVM>().FirstOrDefault(),
			SettingsPage.General => Items.OfType<IGeneralSettingsVM>().FirstOrDefault(),
			SettingsPage.Screens => Items.OfType<IScreenSettingsVM>().FirstOrDefault(),
			SettingsPage.Groups => Items.OfType<IGroupsSettingsVM>().FirstOrDefault(),
			SettingsPage.Input => Items.OfType<IInputsSettingsVM>().FirstOrDefault(),
			SettingsPage.Network => Items.OfType<INetworkSettingsVM>().FirstOrDefault(),
			SettingsPage.Remote => Items.OfType<IIntegrationsSettingsVM>().FirstOrDefault()?.Resi,
			SettingsPage.Control => Items.OfType<IIntegrationsSettingsVM>().FirstOrDefault(),
			SettingsPage.Integrations => Items.OfType<IIntegrationsSettingsVM>().FirstOrDefault(),
			SettingsPage.Devices => Items.OfType<IDevicesSettingsVM>().FirstOrDefault(),
			SettingsPage.Media => Items.OfType<IMediaSettingsVM>().FirstOrDefault(),
			SettingsPage.SlideLabels => Items.OfType<ILabelsSettingsVM>().FirstOrDefault(),
			_ => Items.OfType<IRegistrationMainPageVM>().FirstOrDefault(),
		};

		SetPage(item);
	}


	public SettingsVM(
		IEnumerable<ISettingsListItem> items,
		ISettingsSearchVM searchVM,
		ISettingsNavigationVM navigationVM,
		ICoreManager coreManager,
		IMessageService messageService
	)
	{
		Items = items;
		_searchVM = searchVM;
		NavigationVM = navigationVM;

		_coreManager = coreManager;

		// Runs through OnActiveItemChanged, so the first settings page becomes ActivePage and is
		// reported to NavigationVM, which must already be assigned.
		ActiveItem = items.FirstOrDefault(i => i is ISettingsItemVM);
		NavigationVM.NavigateItem += NavigationVM_Navigate;

		messageService.SubscribeToMessage<MainWindowContentRenderedMessage>(_ =>
		{
			LoadPreviewCommand.Execute(new(RenderViewType.Preview, nint.Zero));
		});

		messageService.SubscribeToMessage<MainWindowClosingMessage>(_ =>
		{
			UnloadPreviewCommand.Execute(null);
		});

		AddPropertyLinks();
	}

	public void ToggleInputStatus(bool enable)
	{
		_coreManager.ToggleInputStatus(enable);
	}

	private void OnSearchResultSelected()
	{
		// Search results without a page are ignored.
		if (_searchVM.ActiveItem?.Item != null)
		{
			ISettingsItemVM page = _searchVM.ActiveItem.Item;
			SetPage(page);
			NavigationVM.UpdateActivePage(page);
		}
	}


	#region Links

	partial void OnActiveItemChanged(ISettingsListItem value)
	{
		// Items that are not ISettingsItemVM, such as headers, leave ActivePage unchanged.
		if (value is ISettingsItemVM vm)
		{
			SelectActivePage(vm);
		}
	}

	partial void OnActivePageChanged(ISettingsItemVM value)
	{
		if (_ignoreActivePageChanged)
			return;

		NavigationVM.UpdateActivePage(value);
	}

	#endregion

}
