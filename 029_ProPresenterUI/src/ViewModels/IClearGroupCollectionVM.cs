using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.UI.Components;
using ProPresenter.DO.ClearGroups;
using ProPresenter.UI.ClearGroups;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Clear group editor. ClearGroupCollection is the data object, and ClearGroups exposes each
    /// group as an IClearGroupItemVM, whose Item is the underlying ClearGroup.
    /// </summary>
    public interface IClearGroupCollectionVM : INotifyPropertyChanged
    {
        ClearGroupCollection ClearGroupCollection { get; }
        INotifyEnumerableChanged<IClearGroupItemVM> ClearGroups { get; }
        /// <summary>
        /// ActiveGroup is a single settable item, while SelectedGroups is a separate collection, so
        /// the active item and a multi-selection can differ.
        /// </summary>
        IClearGroupItemVM ActiveGroup { get; set; }
        ObservableCollection<IClearGroupItemVM> SelectedGroups { get; }
        BitmapSource Icon { get; }
        string GroupName { get; set; }
        bool IsIconTinted { get; set; }
        /// <summary>
        /// IconFill is read-only here, while IconTint and IsIconTinted are settable.
        /// </summary>
        Color IconFill { get; }
        Color IconTint { get; set; }

        // Clear Options
        /// <summary>
        /// Clears both the active audio playlist and audio library
        /// </summary>
        bool ClearAudio { get; set; }

        /// <summary>
        /// Clears all active audio effects
        /// </summary>
        bool ClearAudioEffects { get; set; }

        /// <summary>
        /// Removes the active message from the Display Outputs
        /// </summary>
        bool ClearMessages { get; set; }
        
        /// <summary>
        /// Removes the active props from the Display Outputs
        /// </summary>
        bool ClearProps { get; set; }

        /// <summary>
        /// Clears the active announcements
        /// </summary>
        bool ClearAnnouncements { get; set; }

        /// <summary>
        /// Clear the active presentation
        /// </summary>
        bool ClearPresentation { get; set; }
        bool ClearPresentationMedia { get; set; }
        bool ClearVideoInput { get; set; }
        
        /// <summary>
        /// Whether announcement timelines should be stopped when clearing slides
        /// </summary>
        bool StopAnnouncementsTimeline { get; set; }

        /// <summary>
        /// Whether presentation timelines should be stopped when clearing slides
        /// </summary>
        bool StopPresentationTimeline { get; set; } 

        /// <summary>
        /// Whether the next audio or media item in the active audio playlist or playlist, respectively, will be primed for playback 
        /// </summary>
        bool ClearPresentationNextSlide { get; set; }

        bool RenameNextItem { get; set; }

        bool IsPopupOpen { get; set; }

        /// <summary>
        /// Same rule type that each IClearGroupItemVM exposes. Per that interface, it validates
        /// that a custom group's name is unique.
        /// </summary>
        ValidationRule NameValidationRule { get; }

        ICommand AddClearGroupCommand { get; }

        /// <summary>
        /// Removes the active <see cref="ClearGroup"/>
        /// </summary>
        ICommand DeleteClearGroupCommand { get; }

        /// <summary>
        /// Toggles the visibility of a custom <see cref="ClearGroup"/>
        /// </summary>
        ICommand<bool> ToggleVisibilityCommand { get; }

        /// <summary>
        /// Duplicates the active <see cref="ClearGroup"/>
        /// </summary>
        ICommand DuplicateClearGroupCommand { get; }

        ICommand GotFocusCommand { get; }

        ICommand<ImageType> SelectIconCommand { get; }
        ICommand CutCommand { get; }
        ICommand CopyCommand { get; }
        ICommand PasteCommand { get; }
        
        /// <summary>
        /// Hands subscribers an UndoStack. ICaptureVM declares an event of the same shape.
        /// </summary>
        event Action<UndoStack> StackChanged;
    }
}
