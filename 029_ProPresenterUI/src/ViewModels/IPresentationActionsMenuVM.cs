/*
 * Extends the actions menu contract for presentations. It adds the presentation being worked on,
 * the selected arranged slides, and a method that adds a media action from a file name to given
 * slides of a given presentation.
 */
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Data;
using Pro.DO.Transitions;
using Pro.Localization;
using Pro.UI;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels
{
    public interface IPresentationActionsMenuVM : IActionsMenuVM, INotifyPropertyChanged
    {
        PresentationBase SelectedPresentation { get; set; }
        ObservableCollection<ArrangedCue> SelectedSlides { get; }

        /// <summary>
        /// The target presentation and slides are passed explicitly rather than read from
        /// SelectedPresentation and SelectedSlides, so the method can act on slides other than the
        /// current selection.
        /// </summary>
        void AddMediaAction(PresentationBase targetPresentation, string fileName, IEnumerable<SlideCue> targetSlideCues);
    }
}
