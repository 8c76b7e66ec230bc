/*
 * Describes an export of themes, with the name and archiving state exposed as settable properties.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Export.Requests
{
	public class ThemeExportRequest : NotifyPropertyChangedBase, IExportRequest
	{
		/// <summary>
		/// Re-enumerates Themes on every read, so it follows the sequence rather than a count taken
		/// at construction.
		/// </summary>
		public int ItemCount => Themes.Count();

		public IEnumerable<Theme> Themes { get; }

		private string _currentItemName = string.Empty;

		public string CurrentItemName
		{
			get => _currentItemName;
			set => SetValue(nameof(CurrentItemName), ref _currentItemName, value);
		}

		private bool _archiving = false;

		public bool Archiving
		{
			get => _archiving;
			set => SetValue(nameof(Archiving), ref _archiving, value);
		}

		public ThemeExportRequest(IEnumerable<Theme> theme)
		{
			Themes = theme;
		}
	}
}
