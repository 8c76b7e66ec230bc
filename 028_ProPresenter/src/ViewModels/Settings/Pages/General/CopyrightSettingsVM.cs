using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Components.Reversibility;
using Pro.Common.HTTP;
using Pro.DO.Token;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Analytics.Events.Settings.RALVAVIAReport;
using ProPresenter.DO.Analytics.Events.Startup;
using ProPresenter.DO.RALVAVIA;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using ProPresenter.UI;
using ProPresenter.UI.Commands;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations.RALVAVIA;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;
using Pro.UI.Components;
using Pro.UI.Themes;
using RALVAVIADisplayType = ProPresenter.DO.Settings.RALVAVIADisplayType;

namespace ProPresenter.ViewModels.Settings.Pages.General;

/// <summary>
/// Both directions map the same four cases one to one, so a value among them survives a round trip;
/// anything else falls back to First.
/// </summary>
public static class CopyrightDisplayTypeExtensions
{
    public static CopyrightDisplayType ToUICopyrightDisplayType(this RALVAVIADisplayType displayType)
    {
        return displayType switch
        {
            RALVAVIADisplayType.First => CopyrightDisplayType.First,
            RALVAVIADisplayType.AllSlides => CopyrightDisplayType.AllSlides,
            RALVAVIADisplayType.Last => CopyrightDisplayType.Last,
            RALVAVIADisplayType.FirstAndLast => CopyrightDisplayType.FirstAndLast,
            _ => CopyrightDisplayType.First
        };
    }

    /// <summary>
    /// Gives the same four cases in the form used for style values; unknown input maps to
    /// CopyrightStyleFirst.
    /// </summary>
    public static CopyRightStyleValue ToUICopyrightStyleValue(this RALVAVIADisplayType displayType)
    {
        return displayType switch
        {
            RALVAVIADisplayType.First => CopyRightStyleValue.CopyrightStyleFirst,
            RALVAVIADisplayType.AllSlides => CopyRightStyleValue.CopyrightStyleAllSlides,
            RALVAVIADisplayType.Last => CopyRightStyleValue.CopyrightStyleLast,
            RALVAVIADisplayType.FirstAndLast => CopyRightStyleValue.CopyrightStyleFirstAndLast,
            _ => CopyRightStyleValue.CopyrightStyleFirst
        };
    }

    public static RALVAVIADisplayType ToCopyrightDisplayType(this CopyrightDisplayType displayType)
    {
        return displayType switch
        {
            CopyrightDisplayType.First => RALVAVIADisplayType.First,
            CopyrightDisplayType.AllSlides => RALVAVIADisplayType.AllSlides,
            CopyrightDisplayType.Last => RALVAVIADisplayType.Last,
            CopyrightDisplayType.FirstAndLast => RALVAVIADisplayType.FirstAndLast,
            _ => RALVAVIADisplayType.First
        };
    }
}

/// <summary>
/// Each data property forwards its get and set to _resourceService.RALVAVIAPresentation or its
/// Layout, so the page itself holds only the popup flag and its services.
/// </summary>
public class CopyrightSettingsVM : ChildPageSettingsVMBase, ICopyrightSettingsVM
{
    private readonly IProPresenterResourceService _resourceService;
    /// <summary>
    /// Backing field for the popup flag, written through SetValue with the property name so the
    /// change is announced.
    /// </summary>
    private bool _editCopyrightLayoutPopupOpen;

    private readonly ICCLIReportAnalyticsEvents _ralvaviaAnalyticEvents;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;

    public override string Name { get; }
    public override IEnumerable<ISettingsSearchPageField> Fields { get; }
    public override ISettingsSearchPageField PageField { get; }

    /// <summary>
    /// Display, DisplayType and License are read from the presentation on every access; their
    /// change names are linked in the constructor.
    /// </summary>
    public bool EnableCopyrightDisplay
    {
        get => _resourceService.RALVAVIAPresentation.Display;
        set => _resourceService.RALVAVIAPresentation.Display = value;
    }

    /// <summary>
    /// The value is converted on each get and set, so the stored type stays the single source of
    /// truth; an unmapped stored value reads back as First.
    /// </summary>
    public CopyrightDisplayType CopyrightDisplayType
    {
        get => _resourceService.RALVAVIAPresentation.DisplayType.ToUICopyrightDisplayType();
        set => _resourceService.RALVAVIAPresentation.DisplayType = value.ToCopyrightDisplayType();
    }

    public string CopyrightLicenseNumber
    {
        get => _resourceService.RALVAVIAPresentation.License;
        set => _resourceService.RALVAVIAPresentation.License = value;
    }

    public string CopyrightLayoutText
    {
        get => _resourceService.RALVAVIAPresentation.Layout.Text;
        set => _resourceService.RALVAVIAPresentation.Layout.Text = value;
    }

    /// <summary>
    /// Exposes the layout's own token collection. AvailableCopyrightTokens below is a separate
    /// palette built once per instance by its initializer.
    /// </summary>
    public TokenCollection<RALVAVIAToken> CopyrightTokens => _resourceService.RALVAVIAPresentation.Layout.Tokens;

    public TokenCollection<RALVAVIAToken> AvailableCopyrightTokens { get; } = new()
    {
        new(RALVAVIATokenType.ProductionDate),
        new(RALVAVIATokenType.Title),
        new(RALVAVIATokenType.CopyrightYear),
        new(RALVAVIATokenType.Author),
        new(RALVAVIATokenType.Publisher),
        new(RALVAVIATokenType.SongNumber),
        new(RALVAVIATokenType.CopyrightYear),
    };

    /// <summary>
    /// Raised with the presentation when the template editor is requested; this class raises it but
    /// does no editing itself.
    /// </summary>
    public event Action<ICCLIPresentation>? EditCopyrightTemplate;
    /// <summary>
    /// Raised by GotFocusCommand with the layout's undo stack.
    /// </summary>
    public event Action<UndoStack>? StackChanged;

    public bool EditCopyrightLayoutPopupOpen
    {
        get => _editCopyrightLayoutPopupOpen;
        set => SetValue(nameof(EditCopyrightLayoutPopupOpen), ref _editCopyrightLayoutPopupOpen, value);
    }
    /// <summary>
    /// Each get of these command properties builds a new RelayCommand, so two reads of the same
    /// property return two instances.
    /// </summary>
    public ICommand OpenCopyrightLayoutCommand => new RelayCommand(() => EditCopyrightLayoutPopupOpen = true);
    public ICommand EditCopyrightTemplateCommand => new RelayCommand<ShowSource>(EditCopyrightTemplateCommandCommandExecuted);
    /// <summary>
    /// The start and end commands pair up: the first opens a commit on the layout's undo stack, and
    /// the second closes that commit.
    /// </summary>
    public ICommand<bool> DocumentChangeStartedCommand => new RelayCommand<bool>(DocumentChangeStartedCommandExecuted);
    public ICommand<bool> DocumentChangeEndedCommand => new RelayCommand<bool>(DocumentChangeEndedCommandExecuted);
    public ICommand GotFocusCommand => new RelayCommand(() => StackChanged?.Invoke(_resourceService.RALVAVIAPresentation.Layout.UndoStack));
    /// <summary>
    /// Opens, through the hyperlink service, the link generated for ResourceType.HelpCopyRight.
    /// </summary>
    public ICommand HelpCommand => new RelayCommand(() => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpCopyRight)));
    public ICommand CloseCopyrightLayoutCommand => new RelayCommand(() => EditCopyrightLayoutPopupOpen = false);

    public ICCLIReportCollectionVM ReportsVM { get; }

    public override ImageSource Icon => Icons.GetIcon(Icons.SettingsRalvavia);

    public CopyrightSettingsVM(
        IProPresenterResourceService resourceService,
        ICCLIReportAnalyticsEvents ralvaviaAnalyticEvents,
        ICCLIReportCollectionVM ralvaViaReportCollectionVM,
        Pro.Localization.Services.ILocalization localization,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider,
        ISettingsSearchFactory settingsSearchFactory)
    {
        _resourceService = resourceService;
        _ralvaviaAnalyticEvents = ralvaviaAnalyticEvents;
        ReportsVM = ralvaViaReportCollectionVM;
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
        // nameof yields only the last identifier, so these calls register the names Display,
        // DisplayType and License, each paired with the page property it feeds.
        LinkProperties(nameof(_resourceService.RALVAVIAPresentation.Display), nameof(EnableCopyrightDisplay));
        LinkProperties(nameof(_resourceService.RALVAVIAPresentation.DisplayType), nameof(CopyrightDisplayType));
        LinkProperties(nameof(_resourceService.RALVAVIAPresentation.License), nameof(CopyrightLicenseNumber));

        LinkProperties(nameof(_resourceService.RALVAVIAPresentation.Layout.Text), [
            nameof(CopyrightLayoutText),
            nameof(CopyrightLicenseNumber)
        ]);

        Name = localization.Get("SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title");
        // Subscribes to both the presentation and its Layout, the two objects whose property names
        // were linked above.
        _resourceService.RALVAVIAPresentation.PropertyChanged += RaiseLinkedValues;
        _resourceService.RALVAVIAPresentation.Layout.PropertyChanged += RaiseLinkedValues;

        PageField = settingsSearchFactory.CreatePageField(Name, this);
        // Passes the untranslated localization key, while PageField was created from the
        // translated Name.
        Fields =  settingsSearchFactory.GetFields("SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title", this, false, PageField);
    }

    private void EditCopyrightTemplateCommandCommandExecuted(ShowSource source)
    {
        // Closes the popup first, then passes the presentation to EditCopyrightTemplate
        // subscribers.
        EditCopyrightLayoutPopupOpen = false;
        EditCopyrightTemplate?.Invoke(_resourceService.RALVAVIAPresentation);
        // Only the two listed sources record an EditTemplate analytics event; any other ShowSource
        // value records nothing.
        switch (source)
        {
            case ShowSource.ChildSettingsWindow:
                _ralvaviaAnalyticEvents.EditTemplate(MainViewSource.CopyrightSettingsWindow);
                break;
            case ShowSource.Others:
                _ralvaviaAnalyticEvents.EditTemplate(MainViewSource.RALVAVIAReportSubPanel);
                break;
        }
    }

    /// <summary>
    /// When isTokens is true the commit is labelled RALVAVIALayoutToken, and when false it is
    /// labelled RALVAVIALayoutText.
    /// </summary>
    private void DocumentChangeStartedCommandExecuted(bool isTokens) => _resourceService.RALVAVIAPresentation.Layout.UndoStack.BeginCommit(isTokens ? UndoActionTypes.RALVAVIALayoutToken.ToAction() : UndoActionTypes.RALVAVIALayoutText.ToAction());
    /// <summary>
    /// Passes autoFinalize straight to EndCommit; it must follow a matching BeginCommit on the same
    /// undo stack.
    /// </summary>
    private void DocumentChangeEndedCommandExecuted(bool autoFinalize) => _resourceService.RALVAVIAPresentation.Layout.UndoStack.EndCommit(autoFinalize: autoFinalize);
}
