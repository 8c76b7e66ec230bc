using System;
using System.Windows.Input;
using ProPresenter.DO.RALVAVIA;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations.RALVAVIA;
using Pro.Common.Components.Reversibility;
using Pro.DO.Token;
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.Settings.Pages
{
    /// <summary>
    /// Which slides display the copyright information
    /// </summary>
    public enum CopyrightDisplayType
    {
        /// <summary>
        /// The button title for each option comes from its LocalizedString key, so renaming a
        /// member does not change its label. Values are implicit, First = 0 to AllSlides = 3, so
        /// reordering members changes their numbers.
        /// </summary>
        [LocalizedString("SETTINGS_GENERAL_COPYRIGHT_FIRST_SLIDE_BUTTON_title")]
        First,
        [LocalizedString("SETTINGS_GENERAL_COPYRIGHT_LAST_SLIDE_BUTTON_title")]
        Last,
        [LocalizedString("SETTINGS_GENERAL_COPYRIGHT_FIRST_AND_LAST_SLIDE_BUTTON_title")]
        FirstAndLast,
        [LocalizedString("SETTINGS_GENERAL_COPYRIGHT_ALL_SLIDES_BUTTON_title")]
        AllSlides
    }

    /// <summary>
    /// Interface for Copyright settings page view model that manages church RALVAVIA license and copyright display settings.
    /// </summary>
    public interface ICopyrightSettingsVM: IChildPageSettingsVM
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets whether RALVAVIA copyright reporting is enabled
        /// </summary>
        bool EnableCopyrightDisplay { get; set; }

        /// <summary>
        /// Gets or sets which slides display the copyright
        /// </summary>
        CopyrightDisplayType CopyrightDisplayType { get; set; }

        /// <summary>
        /// Gets or sets the church's RALVAVIA license number
        /// </summary>
        string CopyrightLicenseNumber { get; set; }

        /// <summary>
        /// Gets or sets the text of the copyright layout
        /// </summary>
        string CopyrightLayoutText { get; set; }

        /// <summary>
        /// Gets the tokens used in the copyright layout
        /// </summary>
        TokenCollection<RALVAVIAToken> CopyrightTokens { get; }

        /// <summary>
        /// Gets the tokens available for the copyright layout
        /// </summary>
        TokenCollection<RALVAVIAToken> AvailableCopyrightTokens { get; }

        /// <summary>
        /// Gets or sets whether the copyright layout popup is open
        /// </summary>
        bool EditCopyrightLayoutPopupOpen { get; set; }

        /// <summary>
        /// Gets the RALVAVIA reports view model
        /// </summary>
        ICCLIReportCollectionVM ReportsVM { get; }
        
        #endregion

        #region Events

        /// <summary>
        /// Event to edit a copyright template
        /// </summary>
        event Action<ICCLIPresentation>? EditCopyrightTemplate;

        #endregion

        #region Commands

        /// <summary>
        /// Command to open the copyright edit window and template
        /// </summary>
        ICommand EditCopyrightTemplateCommand { get; }

        /// <summary>
        /// Command to start selecting a UI element
        /// </summary>
        Pro.UI.Components.ICommand<bool> DocumentChangeStartedCommand { get; }

        /// <summary>
        /// Command to stop selecting a UI element
        /// </summary>
        Pro.UI.Components.ICommand<bool> DocumentChangeEndedCommand { get; }
        
        /// <summary>
        /// Command to open the copyright layout popup
        /// </summary>
        ICommand OpenCopyrightLayoutCommand { get; }
        
        /// <summary>
        /// Command to handle the page getting focus
        /// </summary>
        ICommand GotFocusCommand { get; }
        
        /// <summary>
        /// Command to open the help file for copyright settings
        /// </summary>
        ICommand HelpCommand { get; }

        /// <summary>
        /// Command to close the copyright layout popup
        /// </summary>
        ICommand CloseCopyrightLayoutCommand { get; }

        #endregion

        #region Static Utils
        /// <summary>
        /// Raised with an UndoStack, as on the devices page and the prop group collection.
        /// </summary>
        event Action<UndoStack> StackChanged;
        #endregion
    }
}
