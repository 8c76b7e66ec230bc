/*
 * A view binds to this contract: the chosen text and media templates, the templates offered, and
 * commands to pick each or to edit the theme.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// The text and media templates social media items are shown with.
    /// </summary>
    public interface ISocialMediaTemplateVM : INotifyPropertyChanged
    {
        TemplateSlide SelectedTextTemplate { get; set; }
        TemplateSlide SelectedMediaTemplate { get; set; }
        IEnumerable<TemplateSlide> Templates { get; }

        ICommand SelectTextTemplateCommand { get; }
        ICommand SelectMediaTemplateCommand { get; }
        ICommand EditThemeCommand { get; }

        /// <summary>
        /// Hands the theme to edit to its subscribers.
        /// </summary>
        event Action<Theme> EditTheme;
    }
}
