/*
 * Describes the preview panel for a quick search result. It offers the available preview kinds and
 * the chosen one, title and subtitles, an ID, text content, an image, command entries, the
 * selected presentation and song details such as musical key and whether lyrics, chords or
 * automation exist.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using ProPresenter.DO.Presentation;
using Pro.Localization;
using Pro.UI;
using Pro.UI.Components;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Controls.Primitives;
using Pro.Common;
using Pro.Data;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO;
using Pro.DO;
using ProPresenter.DO.Props;
using Pro.Common.Utility;
using Pro.Common.Extensions;
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.ViewModels
{
    public interface IQuickSearchPreviewVM : INotifyPropertyChanged
    {
        /// <summary>
        /// SelectedPreview is settable and is expected to be one of AvailablePreviews.
        /// </summary>
        IEnumerable<QuickSearchPreviewType> AvailablePreviews { get; }
        QuickSearchPreviewType SelectedPreview { get; set; }

        string Title { get; }
        string Subtitle1 { get; }
        string Subtitle2 { get; }

        string ID { get; }
        string Content { get; }
        BitmapSource Image { get; }

        bool ShowPreview { get; }

        /// <summary>
        /// The command entries are a fixed-size array rather than a notifying collection, so
        /// replacing the set means assigning a new array and raising a change for this property.
        /// </summary>
        ISearchCommandVM[] CommandVMs { get; }

        bool IsAvailable { get; }

        PresentationBase SelectedPresentation { get; }

        /// <summary>
        /// Both commands take the presentation as their parameter rather than reading
        /// SelectedPresentation.
        /// </summary>
        ICommand<PresentationBase> OpenWebsiteCommand { get; }
        ICommand<PresentationBase> RetryAuthorizationCommand { get; }

        string MusicalKey { get; }
        bool HasLyrics { get; }
        bool HasChords { get; }
        bool HasAutomation { get; }
    }
}
