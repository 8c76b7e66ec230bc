/*
 * Describes the quick search as a whole. It holds the available pages, one active page, the shared
 * context and search text, a command that switches pages, and the same close and select-all events
 * as a single page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels;
using Pro.Common;
using Pro.Common.Components;
using Pro.Data;
using Pro.DO;
using Pro.Localization;
using Pro.UI;

using System.Windows.Controls.Primitives;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Mathematics;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels
{
    public interface IQuickSearchVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Pages are typed as the page interface, so each carries its own context and search text,
        /// apart from those on this model.
        /// </summary>
        IEnumerable<IQuickSearchPageVM> AvailablePages { get; }

        SearchContext Context { get; set; }

        string SearchText { get; set; }

        IQuickSearchPageVM ActivePage { get; set; }

        /// <summary>
        /// This takes the page to activate, as an alternative to setting ActivePage directly.
        /// </summary>
        ICommand<IQuickSearchPageVM> SelectPageCommand { get; }

        event Action CloseSearch;
        event Action SelectAllText;
    }
}
