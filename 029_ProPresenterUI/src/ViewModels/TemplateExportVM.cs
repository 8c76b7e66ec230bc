/*
 * Wraps each DataVault theme in an entry that starts selected, and exposes the checked themes plus
 * a select-all toggle.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using ProPresenter.DO;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels;

public class TemplateExportVM : NotifyPropertyChangedBase
{
	public class ThemeKey : NotifyPropertyChangedBase
	{
		public Theme Theme { get; }

		public bool CanExport
		{
			get => _canExport;
			set => SetValue(ref _canExport, value);
		}

		private bool _canExport = true;

		public ThemeKey(Theme template) => Theme = template;
	}

	public IEnumerable<ThemeKey> ThemeKeys { get; }

	public IEnumerable<Theme> ThemesToExport => ThemeKeys.Where(t => t.CanExport).Select(t => t.Theme);

	public bool AllSelected
	{
		get => ThemeKeys.All(t => t.CanExport);
		// Each assignment raises that entry's PropertyChanged, which re-notifies both derived
		// properties.
		set => ThemeKeys.ForEach(t => t.CanExport = value);
	}

	public TemplateExportVM()
	{
		// ToArray keeps one fixed set of entries; a lazy query would build fresh entries without
		// handlers on every enumeration.
		ThemeKeys = DataVault.Themes.Select(t => new ThemeKey(t)).ToArray();
		ThemeKeys.ForEach(t => t.PropertyChanged += (s, e) =>
		{
			OnPropertyChanged(nameof(AllSelected));
			OnPropertyChanged(nameof(ThemesToExport));
		});
	}
}
