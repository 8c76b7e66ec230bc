/*
 * Describes one page of a quick search. It holds its search type, preview model, context, search
 * text and placeholder, footer text, and a collection view of results with single and multiple
 * selection. It also exposes authentication state, events that ask the host to close the search or
 * select all text, and methods for navigating, activation, drag completion and refreshing.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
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
    public interface IQuickSearchPageVM : INotifyPropertyChanged
    {
        QuickSearchType SearchType { get; }
        IQuickSearchPreviewVM PreviewVM { get; }

        SearchContext Context { get; set; }

        bool IsEnabled { get; }

        bool CanDrag { get; }

        string SearchText { get; set; }
        string PlaceholderSearchText { get; }

        string FooterText { get; }

        /// <summary>
        /// Results come as an ICollectionView, so sorting, filtering and the current item are
        /// handled through the view rather than a raw list.
        /// </summary>
        ICollectionView Items { get; }

        /// <summary>
        /// Items are typed as object, so a page can hold results of any kind.
        /// </summary>
        object SelectedItem { get; set; }

        ObservableCollection<object> SelectedItems { get; }

        ICommand OpenItemCommand { get; }

        /// <summary>
        /// A page may require authentication, and IsAuthenticated reports whether it has it.
        /// </summary>
        bool RequiresAuthentication { get; }
        bool IsAuthenticated { get; }

        event Action CloseSearch;
        event Action SelectAllText;

        /// <summary>
        /// A single bool selects the direction, with true meaning forward as the parameter name
        /// states.
        /// </summary>
        void Navigate(bool isForward);

        void OnActivated();
        void DragCompleted();
        void RefreshSearch();
    }
}
