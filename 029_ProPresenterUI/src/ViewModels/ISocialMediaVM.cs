using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;
using ProPresenter.DO.SocialMedia;
using Pro.Common.Time;
using System;
using System.ComponentModel;
using System.Windows.Input;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels
{
    #region SocialMediaVM Interface
    /// <summary>
    /// View-model contract for the social media panel, where search results are moderated into an
    /// approved list and then shown on program output.
    /// </summary>
    public interface ISocialMediaVM : INotifyPropertyChanged
    {
        ITemplateVM TemplateVM { get; }
        ISocialMediaTemplateVM SocialMediaTemplateVM { get; }

        /// <summary>
        /// Current provider being used the following query string.
        /// </summary>
        SearchProvider SearchProvider { get; }
        /// <summary>
        /// Items approved for display; SelectedApprovedItem is one of these.
        /// </summary>
        SocialMediaCollection ApprovedItems { get; }
        /// <summary>
        /// Search result columns; the column commands below take one of these as their parameter.
        /// </summary>
        SocialMediaColumnCollection Columns { get; }
        TwitterColumn MasterTwitterColumn { get; }

        SocialMediaItemBase SelectedApprovedItem { get; }

        /// <summary>
        /// Related to the OnSearch button 
        /// </summary>
        string SearchText { get; set; }

        /// <summary>
        /// Execute a search when switching control back to this panel?
        /// </summary>
        bool AutoPlay { get; set; }
        bool AutoRemoveOnShow { get; set; }
        bool SearchHashtags { get; set; }
        bool FilterRetweets { get; set; }
        bool FilterLinks { get; set; }

        /// <summary>
        /// Time item should show on program output for
        /// </summary>
        TimeSlice DisplayDuration { get; set; }

        /// <summary>
        /// Command sent when user attempts to log out of Twitter. 
        /// </summary>
        ICommand LogoutTwitterCommand { get; }
        /// <summary>
        /// Command parameters are the item or column to act on, so bindings must pass the element
        /// rather than rely on a selection.
        /// </summary>
        ICommand<SocialMediaItemBase> ShowNowCommand { get; }
        /// <summary>
        /// Most recent and older posts are separate commands so a column can be extended in either
        /// direction.
        /// </summary>
        ICommand<SocialMediaColumnBase> AddMostRecentPostsCommand { get; }
        ICommand<SocialMediaColumnBase> AddOlderPostsCommand { get; }
        ICommand SaveColumnCommand { get; }
        ICommand<SocialMediaColumnBase> RemoveColumnCommand { get; }
        ICommand<SocialMediaItemBase> ApproveItemCommand { get; }
        ICommand<SocialMediaItemBase> RemoveSearchResultItemCommand { get; }
        /// <summary>
        /// The clear commands differ in scope: current search results only, approved items only, or
        /// everything displayed.
        /// </summary>
        ICommand ClearCurrentSearchResultsCommand { get; }
        ICommand ClearApprovedItemsCommand { get; }
        ICommand ClearAllDisplayedItemsCommand { get; }
        ICommand<SocialMediaItemBase> RemoveItemCommand { get; }
        ICommand<SocialMediaItemBase> RemoveApprovedItemCommand { get; }

        ICommand AutoPlayCommand { get; }
        ICommand SaveAsDocumentCommand { get; }
        ICommand CopyToCurrentDocumentCommand { get; }
        /// <summary>
        /// Completion is reported through the SaveToSelectedPlaylist event, which carries the
        /// created presentation.
        /// </summary>
        ICommand SaveToSelectedPlaylistCommand { get; }

        /// <summary>
        /// Event raised when user wants to save the created document. 
        /// </summary>
        event Action<PresentationBase> SaveToSelectedPlaylist;
    }
    #endregion
}
