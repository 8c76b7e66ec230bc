/*
 * Describes a theme export with bindable progress properties; its item total is simply the number
 * of themes.
 */
using Pro.Common.Components;
using Pro.DO;
using ProPresenter.DO.Themes;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Export.Requests
{
    public class ThemeExportRequest : NotifyPropertyChangedBase, IExportRequest
    {
        private string _currentItemName = string.Empty;
        private bool _archiving;

        /// <summary>
        /// Counted on every read by enumerating Themes, so a changing sequence changes the total,
        /// and a null sequence throws here rather than in the constructor.
        /// </summary>
        public int ItemCount => Themes.Count();
        public IEnumerable<Theme> Themes { get; }
        public string CurrentItemName
        {
            get => _currentItemName;
            set => SetValue(nameof(CurrentItemName), ref _currentItemName, value);
        }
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
