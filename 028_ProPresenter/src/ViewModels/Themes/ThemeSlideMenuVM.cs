/*
 * Backs a theme slide menu. It exposes the theme tree from the theme service, a short list of
 * recently applied themes and a media-action toggle that is saved per picker group. The
 * recent-data command loads the 20 latest template slide records and resolves them to at most two
 * distinct themes. The media-action command first reads and caches the settings for a group.
 * Changing MediaActionEnabled after that writes those cached settings back and publishes an update
 * message; without a prior fetch, the change is never saved.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.MessageService;
using Pro.Common.Nullability;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels.Themes;

namespace ProPresenter.ViewModels.Themes;

public class ThemeSlideMenuVM : LinkedNotifyPropertyChangedBase,
	IThemeSlideMenuVM
{
	private readonly IThemeService _themeService;
	private readonly IMessageService _messageService;
	private IEnumerable<RecentlyAppliedTemplateSlideModel> _recentlyAppliedThemes;
	private bool _mediaActionEnabled;
	private ThemePickerSettingsModel? _themeSettings;
	public DO.Themes.IThemeCollection Themes => _themeService.Themes;
	public DO.Themes.ThemeContainer ThemeTree => _themeService.Themes.ThemeTree;
	public ObservableCollection<DO.Themes.Theme> RecentThemes { get; private set; }

	public bool MediaActionEnabled
	{
		get => _mediaActionEnabled;
		set => SetValue(nameof(MediaActionEnabled), ref _mediaActionEnabled, value, () =>
		{
			// The save is started from the property setter, which cannot await it.
			UpdateThemeSettingsAsync().ExecuteAsync();
		});
	}

	public System.Windows.Input.ICommand FetchRecentlyAppliedThemeDataCommand { get; }
	public System.Windows.Input.ICommand FetchMediaActionEnabledCommand { get; }

	public ThemeSlideMenuVM(IThemeService themeService,
		IMessageService messageService)
		: base()
	{
		_recentlyAppliedThemes = Enumerable.Empty<RecentlyAppliedTemplateSlideModel>();
		_themeService = themeService;
		_messageService = messageService;
		RecentThemes = new ObservableCollection<DO.Themes.Theme>();
		FetchRecentlyAppliedThemeDataCommand = new AsyncRelayCommand(FetchDataExecutedAsync);
		FetchMediaActionEnabledCommand = new AsyncRelayCommand<ThemePickerGroup>(FetchMediaActionEnabledCommandExecutedAsync);
		// Links ThemeTree to the collection's own ThemeTree; forwarding the collection's
		// PropertyChanged to RaiseLinkedValues lets binders of ThemeTree hear about its changes.
		LinkProperties(nameof(ThemeTree), nameof(_themeService.Themes.ThemeTree), null);
		_themeService.Themes.PropertyChanged += RaiseLinkedValues;
	}

	private async Task FetchDataExecutedAsync()
	{
		// More records are fetched than are shown, because several records can resolve to the same
		// theme or to none.
		_recentlyAppliedThemes = await _themeService.GetRecentlyAppliedTemplateSlidesAsync(top: 20);
		await LoadRecentThemes();
	}

	private async Task FetchMediaActionEnabledCommandExecutedAsync(ThemePickerGroup contextGroup)
	{
		var themeSettings = await _themeService.GetThemePickerSettingsByGroupAsync(contextGroup);
		// Cached before MediaActionEnabled is assigned, because the setter's save path reads
		// _themeSettings.
		_themeSettings = themeSettings;
		// A group with no stored settings shows the toggle as off.
		MediaActionEnabled = themeSettings?.MediaActionEnabled ?? false;
	}

	private async Task UpdateThemeSettingsAsync()
	{
		if (_themeSettings is null)
		{
			return;
		}

		_themeSettings.MediaActionEnabled = MediaActionEnabled;
		await _themeService.UpsertThemePickerSettingsAsync(_themeSettings);
		_messageService.PublishMessage(new ThemePickerSettingsUpdatedMessage(_themeSettings));
	}

	private async Task LoadRecentThemes()
	{
		// Cleared first, so each fetch replaces the list instead of appending to it.
		RecentThemes.Clear();
		foreach (RecentlyAppliedTemplateSlideModel recentlyAppliedTheme in _recentlyAppliedThemes)
		{
			// Only show the 2 most recent themes
			if (RecentThemes.Count >= 2)
			{
				break;
			}

			// Checked on every pass; if the tree is null, this throws and leaves RecentThemes
			// partly filled.
			ThemeTree.ThrowWhenNull(nameof(ThemeTree));
			DO.Themes.Theme? theme = await _themeService.FindThemeByTemplateSlideIdAsync(ThemeTree.Children, recentlyAppliedTheme.TemplateSlideId);
			// Duplicates are skipped. For records resolving to A, A, B, the list becomes A, B, and
			// the loop then stops at two.
			if (theme is not null && !RecentThemes.Contains(theme))
			{
				RecentThemes.Add(theme);
			}
		}
	}
}
