using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.DO.Transitions;
using Pro.Localization;
using Pro.UI.DialogService;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels;

/// <summary>
/// The header of the open presentation: its size (through the size selector, which resizes the
/// presentation), missing fonts (replaced through the missing font dialog), the slide show timing,
/// chords and the output destination. The issues are an unset size and missing fonts.
/// </summary>
public class PresentationHeaderVM : NotifyPropertyChangedBase, IPresentationHeaderVM
{
    private readonly IMissingFontService _missingFontService;
    private readonly IMissingFontWindowProvider _missingFontWindowProvider;
    private IDocumentCue? _documentCue;
    private DO.Presentation.PresentationHeaderViewType _activeHeaderView;
    private bool _hasMissingFonts;

    public PresentationHeaderVM(ICoreManager manager, IProPresenterResourceService resources, IMissingFontService missingFontService,
        IMissingFontWindowProvider missingFontWindowProvider)
    {
        _missingFontService = missingFontService;
        _missingFontWindowProvider = missingFontWindowProvider;
        TransitionHandler = new TransitionHandler(resources.Transitions, null);
        SizeSelector = new SizeSelectorVM(manager.OutputConfiguration!.AudienceArrangementScreens, manager.OutputConfiguration.StageArrangementScreens);
        SizeSelector.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName != nameof(ISizeSelectorVM.SizeIsConfigured))
                return;
            OnPropertyChanged(nameof(SizeIsConfigured));
            OnPropertyChanged(nameof(HasAnyIssues));
        };
        RemoveSlideShowCommand = new RelayCommand(() => SetSlideShow(null), () => DocumentAction?.Presentation != null);
        SetSlideShowCommand = new RelayCommand<double>(duration => SetSlideShow(duration), _ => DocumentAction?.Presentation != null);
        SetCustomSlideShowCommand = new RelayCommand(SetCustomSlideShow, () => DocumentAction?.Presentation != null);
        ResolveMissingFontsCommand = new RelayCommand(ResolveMissingFonts, () => HasMissingFonts);
        ChangeOutputDestinationCommand = new RelayCommand<OutputDestination>(destination => DocumentAction!.Destination = destination, _ => DocumentAction != null);
    }

    public TransitionHandler TransitionHandler { get; }

    public ISizeSelectorVM SizeSelector { get; }

    public IDocumentCue? DocumentCue
    {
        get => _documentCue;
        set => SetValue(nameof(DocumentCue), ref _documentCue, value, (o, n) =>
        {
            if (o?.DocumentAction?.Presentation is INotifyPropertyChanged old)
                old.PropertyChanged -= OnPresentationPropertyChanged;
            if (n?.DocumentAction?.Presentation is INotifyPropertyChanged presentation)
                presentation.PropertyChanged += OnPresentationPropertyChanged;
            SizeSelector.Target = n?.DocumentAction?.Presentation;
            UpdateMissingFonts();
            OnPropertyChanged(nameof(DocumentAction));
            OnPropertyChanged(nameof(SupportsChords));
            OnPropertyChanged(nameof(SizeIsConfigured));
            OnPropertyChanged(nameof(HasAnyIssues));
        });
    }

    public IDocumentAction? DocumentAction => DocumentCue?.DocumentAction;

    public bool HasMissingFonts
    {
        get => _hasMissingFonts;
        private set => SetValue(nameof(HasMissingFonts), ref _hasMissingFonts, value, (_, _) => OnPropertyChanged(nameof(HasAnyIssues)));
    }

    /// <summary>With no presentation there is no size to set, so that is no issue.</summary>
    public bool SizeIsConfigured => DocumentAction?.Presentation == null || SizeSelector.SizeIsConfigured;

    public bool HasAnyIssues => !SizeIsConfigured || HasMissingFonts;

    public bool SupportsChords => DocumentAction?.Presentation?.SupportsChords ?? false;

    public DO.Presentation.PresentationHeaderViewType ActiveHeaderView
    {
        get => _activeHeaderView;
        set => SetValue(nameof(ActiveHeaderView), ref _activeHeaderView, value);
    }

    /// <summary>The slide show durations offered, in seconds.</summary>
    public double[] SlideShowDurations { get; } = [5, 10, 15, 20, 30, 60];

    public ICommand RemoveSlideShowCommand { get; }
    public ICommand<double> SetSlideShowCommand { get; }
    public ICommand SetCustomSlideShowCommand { get; }
    public ICommand ResolveMissingFontsCommand { get; }
    public ICommand<OutputDestination> ChangeOutputDestinationCommand { get; }

    /// <summary>A duration turns the slide show on at that duration; null turns it off.</summary>
    private void SetSlideShow(double? duration)
    {
        var presentation = DocumentAction!.Presentation;
        if (duration is { } seconds)
            presentation.SlideShowDuration = seconds;
        presentation.SlideShowEnabled = duration.HasValue;
    }

    /// <summary>
    /// Asks for a slide show duration in the custom duration control, starting from the current
    /// one, and turns the slide show on at the duration entered; a cancelled dialog changes nothing.
    /// </summary>
    private void SetCustomSlideShow()
    {
        var entry = new UI.PresentationView.CustomSlideShowDuration(DocumentAction!.Presentation.SlideShowDuration);
        if (MessageDialogService.ShowDialog(LocalizedStrings.Get("PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title"), entry,
                DefaultButtons.OK | DefaultButtons.Cancel, DefaultButtons.OK) == DefaultButtons.OK)
            SetSlideShow(entry.CustomDuration);
    }

    /// <summary>
    /// Asks for replacements of the presentation's missing fonts and applies those chosen; a
    /// cancelled dialog changes nothing.
    /// </summary>
    private void ResolveMissingFonts()
    {
        if (DocumentAction?.Presentation is not { } presentation)
            return;
        var missing = _missingFontService.DetectMissingFonts(presentation);
        if (missing.Count > 0 && _missingFontWindowProvider.ShowMissingFontDialog(missing, MissingFontContext.Standalone) is { } replacements)
            _missingFontService.ApplyFontReplacements(presentation, replacements);
        UpdateMissingFonts();
    }

    private void UpdateMissingFonts()
        => HasMissingFonts = DocumentAction?.Presentation is { } presentation && _missingFontService.DetectMissingFonts(presentation).Count > 0;

    private void OnPresentationPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(DO.Presentation.IPresentation.SupportsChords))
            OnPropertyChanged(nameof(SupportsChords));
    }
}
