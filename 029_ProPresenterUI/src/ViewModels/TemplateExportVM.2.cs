/*
 * Lists every theme from DataVault as a wrapper with an export flag, all initially on; the
 * selected themes and the all-selected state are recomputed on each read, and any wrapper change
 * re-raises both.
 */
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO;
using ProPresenter.DO.Themes;
using Pro.Common.Components;
using Pro.Common.Collections;

namespace ProPresenter.UI.ViewModels
{
    public class TemplateExportVM : NotifyPropertyChangedBase
    {
        public IEnumerable<ThemeKey> ThemeKeys { get; }
        public IEnumerable<Theme> ThemesToExport => ThemeKeys.Where(t => t.CanExport).Select(t => t.Theme);
        /// <summary>
        /// With no themes, All returns true, so AllSelected reads true.
        /// </summary>
        public bool AllSelected { get => ThemeKeys.All(t => t.CanExport); set => ThemeKeys.ForEach(t => t.CanExport = value); }

        public TemplateExportVM()
        {
            // ToArray fixes the wrappers once, so handlers attached below stay on the objects
            // later read.
            ThemeKeys = DataVault.Themes.Select(t => new ThemeKey(t)).ToArray();

            ThemeKeys.ForEach(t => t.PropertyChanged += (s, e) => 
            {
                OnPropertyChanged(nameof(AllSelected));
                OnPropertyChanged(nameof(ThemesToExport));
            });
        }

        public class ThemeKey : NotifyPropertyChangedBase
        {
            public Theme Theme { get; }
            public bool CanExport { get => _canExport; set => SetValue(nameof(CanExport), ref _canExport, value); }
            bool _canExport = true;

            public ThemeKey(Theme template)
            {
                Theme = template;
            }
        }
    }
}
