/*
 * Shows the missing-font dialog and applies the chosen replacements, either on demand or
 * automatically when an import reports missing fonts. HandleImportProcess subscribes to the
 * process's detection event, and the handler removes itself on the first event when the sender is
 * an ImportProcess. ShowMissingFontDialog builds and initializes a MissingFontVM, shows it modally
 * over the main window, and returns the mapping only when the dialog result is true. The mapping
 * is then applied to presentations found in the process's selected library and to themes found
 * through the resource service, each matched by name ignoring case.
 */
using System.Windows;
using ProPresenter.DO.Analytics.Events.TrackedEvents.MissingFonts;
using ProPresenter.DO.Import;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using ProPresenter.UI.Import;
using ProPresenter.ViewModels.Import;
using ProPresenter.DO;
using Pro.Localization.Services;
using Pro.Text;

namespace ProPresenter.ViewModels.Import;

/// <summary>
/// Implementation of IMissingFontWindowProvider
/// </summary>
public class MissingFontWindowProvider : IMissingFontWindowProvider
{
    private readonly IMissingFontService _missingFontService;
    private readonly ILocalization _localization;
    private readonly IFontReplacementEventPublisher _fontReplacementEventPublisher;
    private readonly IProPresenterResourceService _resourceService;

    public MissingFontWindowProvider(
        IMissingFontService missingFontService, 
        ILocalization localization,
        IFontReplacementEventPublisher fontReplacementEventPublisher,
        IProPresenterResourceService resourceService)
    {
        _missingFontService = missingFontService;
        _localization = localization;
        _fontReplacementEventPublisher = fontReplacementEventPublisher;
        _resourceService = resourceService;
    }
    
    /// <summary>
    /// Handle missing font detection on an import process to automatically show missing font dialog
    /// </summary>
    public void HandleImportProcess(ImportProcess importProcess)
    {
        importProcess.MissingFontsDetected += OnMissingFontsDetected;
    }
    
    /// <summary>
    /// Handle missing fonts detected event to show dialog and apply replacements
    /// </summary>
    private void OnMissingFontsDetected(IImportProcess process, IEnumerable<MissingFontInfo> missingFonts)
    {
        // The handler is removed before any early return, so a process that raises the event again
        // does not reopen the dialog. Only a sender that is a concrete ImportProcess can be
        // unsubscribed here.
        if(process is ImportProcess concreteProcess)
        {
            concreteProcess.MissingFontsDetected -= OnMissingFontsDetected;
        }
        
        // An empty list ends handling without showing the dialog or touching content.
        if (!missingFonts.Any())
            return;

        var replacements = ShowMissingFontDialog(missingFonts, MissingFontContext.Import);

        // Null means the dialog was not confirmed, and imported content is left as it is. An empty
        // dictionary is still passed on.
        if (replacements != null)
        {
            ApplyReplacementsToImportedContent(process, replacements, missingFonts);
        }
    }
    
    /// <summary>
    /// Show missing fonts dialog
    /// </summary>
    public Dictionary<FontInfo, FontInfo>? ShowMissingFontDialog(IEnumerable<MissingFontInfo> missingFonts, MissingFontContext context)
    {
        // CanCancel is false only for the Import context; every other context allows cancelling.
        var missingFontVM = new MissingFontVM(_missingFontService, _localization, _fontReplacementEventPublisher)
        {
            CanCancel = context != MissingFontContext.Import
        };
        
        // Initialize runs after construction because the constructor has already loaded the
        // options it takes its default replacement from.
        missingFontVM.Initialize(missingFonts, context);

        var dialog = new MissingFontWindow { Owner = Application.Current.MainWindow, DataContext = missingFontVM };
        var result = dialog.ShowDialog();
        
        // Both false and null from ShowDialog count as not confirmed.
        if (result != true)
            return null;
        
        return missingFontVM.GetFontReplacements();
    }
    
    /// <summary>
    /// Apply font replacements to imported presentations and themes
    /// </summary>
    private void ApplyReplacementsToImportedContent(IImportProcess process, Dictionary<FontInfo, FontInfo> replacements, IEnumerable<MissingFontInfo> missingFonts)
    {
        // Entries are split by source, so presentation names are looked up in the library and
        // theme names in the resource service. Entries with any other source value reach neither.
        var presentationMissingFonts = missingFonts
            .Where(mf => mf.Source == MissingFontSource.Presentation);
        var themeMissingFonts = missingFonts
            .Where(mf => mf.Source == MissingFontSource.Theme);
        
        ApplyReplacementsToImportedPresentations(process, replacements, presentationMissingFonts);
        ApplyReplacementsToImportedThemes(replacements, themeMissingFonts);
    }
    
    /// <summary>
    /// Apply font replacements to imported presentations.
    /// </summary>
    private void ApplyReplacementsToImportedPresentations(
        IImportProcess process, 
        Dictionary<FontInfo, FontInfo> replacements,
        IEnumerable<MissingFontInfo> presentationMissingFonts)
    {
        // Without a library of document cues there is nothing to search, so presentations are
        // skipped. Themes are still processed, because that call runs regardless.
        if (process.SelectedLibrary is not System.Collections.Generic.IEnumerable<DocumentCue> cues)
            return;

        var presentationNames = new List<string>();
        foreach (var missingFont in presentationMissingFonts)
        {
            // One entry can name several items as a comma-separated list. For example, "Sunday,
            // Easter ,," splits into "Sunday" and " Easter " once the empty parts are dropped, and
            // trimming gives "Sunday" and "Easter".
            var names = missingFont.PresentationOrThemeName.Split(',', StringSplitOptions.RemoveEmptyEntries);
            foreach (var name in names)
            {
                var trimmedName = name.Trim();
                presentationNames.Add(trimmedName);
            }
        }

        // De-duplicating while ignoring case means each presentation is updated once, even when
        // several missing fonts name it.
        var uniquePresentationNames = presentationNames.Distinct(StringComparer.OrdinalIgnoreCase);
        
        foreach (var presentationName in uniquePresentationNames)
        {
            // Only the first cue with a matching name is updated; later cues with the same
            // presentation name keep their fonts.
            var cue = cues.FirstOrDefault(c =>
                c.DocumentAction?.Presentation?.Name != null &&
                string.Equals(c.DocumentAction.Presentation.Name, presentationName, StringComparison.OrdinalIgnoreCase));

            if (cue?.DocumentAction?.Presentation is IPresentation presentation)
            {
                // The whole mapping is passed, not only the fonts reported for this presentation.
                _missingFontService.ApplyFontReplacements(presentation, replacements);
            }
        }
    }
    
    /// <summary>
    /// Apply font replacements to imported themes.
    /// </summary>
    private void ApplyReplacementsToImportedThemes(
        Dictionary<FontInfo, FontInfo> replacements,
        IEnumerable<MissingFontInfo> themeMissingFonts)
    {
        var themeNames = new List<string>();
        foreach (var missingFont in themeMissingFonts)
        {
            var names = missingFont.PresentationOrThemeName.Split(',', StringSplitOptions.RemoveEmptyEntries);
            foreach (var name in names)
            {
                var trimmedName = name.Trim();
                themeNames.Add(trimmedName);
            }
        }

        // As with presentations, each theme name is handled once regardless of case.
        var uniqueThemeNames = themeNames.Distinct(StringComparer.OrdinalIgnoreCase);
        
        foreach (var themeName in uniqueThemeNames)
        {
            // A name with no matching theme is skipped without notice.
            var importedTheme = FindThemeByName(themeName);
            if (importedTheme != null)
            {
                _missingFontService.ApplyFontReplacements(importedTheme, replacements);
            }
        }
    }
    
    /// <summary>
    /// Find a theme by name using resource service
    /// </summary>
    private Theme? FindThemeByName(string themeName)
    {
        // Returns the first theme whose name matches ignoring case, or null when none does.
        return _resourceService.Themes.FirstOrDefault(t => string.Equals(t.Name, themeName, StringComparison.OrdinalIgnoreCase));
    }
}
