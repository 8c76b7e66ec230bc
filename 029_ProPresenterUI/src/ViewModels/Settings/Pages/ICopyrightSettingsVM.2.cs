using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Presentation;
using Pro.DO.Token;
using Pro.UI.Components;
using System;
using System.Windows.Input;
using ProPresenter.DO.RALVAVIA;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations.RALVAVIA;

namespace ProPresenter.UI.ViewModels.Settings.Pages;

public interface ICopyrightSettingsVM : IChildPageSettingsVM
{
    bool EnableCopyrightDisplay { get; set; }
    CopyrightDisplayType CopyrightDisplayType { get; set; }
    string? CopyrightLicenseNumber { get; set; }
    string CopyrightLayoutText { get; set; }
    /// <summary>
    /// The tokens in use, alongside the set of tokens that can be added.
    /// </summary>
    TokenCollection<RALVAVIAToken> CopyrightTokens { get; }
    TokenCollection<RALVAVIAToken> AvailableCopyrightTokens { get; }
    bool EditCopyrightLayoutPopupOpen { get; set; }
    
    ICommand EditCopyrightTemplateCommand { get; }
    
    event Action<ICCLIPresentation> EditCopyrightTemplate;
    event Action<UndoStack> StackChanged;
    ICommand<bool> DocumentChangeStartedCommand { get; }
    ICommand<bool> DocumentChangeEndedCommand { get; }
    ICommand OpenCopyrightLayoutCommand { get; }
    ICommand GotFocusCommand { get; }
    ICommand HelpCommand { get; }
    ICommand CloseCopyrightLayoutCommand { get; }
    ICCLIReportCollectionVM ReportsVM { get; }
}
