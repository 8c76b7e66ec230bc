/*
 * Backs the missing-font dialog: it lists fonts that could not be found, lets each be paired with
 * an installed replacement, and turns those choices into a font mapping. The constructor fills the
 * replacement options once, so Initialize, which takes its default choice from that list, runs
 * after construction and before the dialog is shown. Initialize stores the context, which drives
 * both the message text and the analytics destination, and rebuilds the rows grouped by font name.
 * Continue publishes one analytics event per row, while GetFontReplacements is read separately by
 * the caller to build the mapping.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Analytics.Events.TrackedEvents.MissingFonts;
using ProPresenter.DO.Import;
using ProPresenter.UI.ViewModels.Import;
using Pro.Localization.Services;
using Pro.Text;

namespace ProPresenter.ViewModels.Import;

/// <summary>
/// Container class for the MissingFontWindow View.
/// </summary>
public partial class MissingFontVM : ObservableObject, IMissingFontVM
{
    private readonly IMissingFontService _missingFontService;
    private readonly ILocalization _localization;
    /// <summary>
    /// Not readonly because Initialize replaces it after construction.
    /// </summary>
    private MissingFontContext _context;
    private readonly IFontReplacementEventPublisher _fontReplacementEventPublisher;
    
    /// <summary>
    /// Collection of missing fonts to replace
    /// </summary>
    public IMissingFontItemCollection MissingFontItems { get; }
    
    /// <summary>
    /// Available replacement fonts
    /// </summary>
    public IFontReplacementOptionCollection AvailableFontOptions { get; }
    
    /// <summary>
    /// The message that accompanies this missing font warning
    /// </summary>
    public string DisplayMessage => _context switch
    {
        MissingFontContext.Import => _localization.Get("ISSUE_RESOLVER_FONTS_IMPORT_message"),
        MissingFontContext.Standalone => _localization.Get("ISSUE_RESOLVER_FONTS_STANDALONE_message"),
        _ => string.Empty,
    };
    
    /// <summary>
    /// Whether the user is allowed to cancel the operation.
    /// </summary>
    public bool CanCancel { get; init; } = true;

    /// <summary>
    /// Constructor
    /// </summary>
    public MissingFontVM(IMissingFontService missingFontService, ILocalization localization, IFontReplacementEventPublisher fontReplacementEventPublisher)
    {
        _missingFontService = missingFontService;
        _localization = localization;
        // Import is the starting context, so DisplayMessage shows the import text until Initialize
        // supplies another context.
        _context = MissingFontContext.Import;
        _fontReplacementEventPublisher = fontReplacementEventPublisher;
        
        MissingFontItems = new MissingFontItemCollection();
        AvailableFontOptions = new FontReplacementOptionCollection();
        
        LoadAvailableFonts();
    }
    
    /// <summary>
    /// Handle the user answering that they are done working with the dialog.
    /// </summary>
    [RelayCommand]
    private void Continue()
    {
        // This command does nothing besides publishing analytics; the replacement mapping comes
        // from GetFontReplacements.
        PublishFontReplacementAnalytics();
    }

    /// <summary>
    /// Publishes analytics events for each font replacement made.
    /// </summary>
    private void PublishFontReplacementAnalytics()
    {
        var destination = _context.MissingFontDestinationToReplacementFontSource();

        foreach (var item in MissingFontItems)
        {
            var originalFontName = item.FontName;
            var replacementFont = item.SelectedReplacement;
            // Rows left on the don't-replace option have a null FontInfo, so their event carries
            // an empty replacement name rather than being skipped.
            var replacementFontName = replacementFont?.FontInfo?.SystemFamilyName ?? string.Empty;

            _fontReplacementEventPublisher.Publish(originalFontName, replacementFontName, destination);
        }
    }
    
    /// <summary>
    /// Initialize window with missing fonts information
    /// </summary>
    public void Initialize(IEnumerable<MissingFontInfo> missingFonts, MissingFontContext context)
    {
        _context = context;
        // Raised by hand because DisplayMessage is computed from _context and has no setter that
        // would notify bindings.
        OnPropertyChanged(nameof(DisplayMessage));
        MissingFontItems.Clear();
        
        // The default is the don't-replace option that LoadAvailableFonts always adds, so every
        // new row starts with no replacement selected.
        var defaultReplacement = AvailableFontOptions.FirstOrDefault(r => r.IsDefault);
        
        // Groups by DisplayName, falling back to SystemFamilyName when it is null, so one font
        // reported by several sources becomes a single row. For example, two entries for
        // "Headline" from a presentation and from a theme become one row holding both.
        var groupedFonts = missingFonts.ToLookup(mf => mf.OriginalFont.DisplayName ?? mf.OriginalFont.SystemFamilyName);
        
        foreach (var group in groupedFonts)
        {
            var missingFontItem = new MissingFontItemVM(group.Key, group.ToArray())
            {
                SelectedReplacement = defaultReplacement
            };
                
            MissingFontItems.Add(missingFontItem);
        }
    }
    
    /// <summary>
    /// Get font replacement mappings
    /// </summary>
    /// <returns>Dictionary mapping original fonts to their replacements</returns>
    public Dictionary<FontInfo, FontInfo> GetFontReplacements()
    {
        var replacements = new Dictionary<FontInfo, FontInfo>();
        
        foreach (var itemVm in MissingFontItems)
        {
            // A selection without FontInfo means don't replace, so those rows add nothing and the
            // dictionary holds only fonts the user actually mapped.
            if (itemVm.SelectedReplacement?.FontInfo != null)
            {
                foreach (var missingFont in itemVm.MissingFontInfo)
                {
                    // The with-expression copies the original and takes only the five family and
                    // face name fields from the replacement, so every other FontInfo property
                    // keeps the original's value. Indexer assignment lets a later duplicate key
                    // overwrite an earlier one instead of throwing.
                    replacements[missingFont.OriginalFont] = missingFont.OriginalFont with
                    {
                        SystemFamilyName = itemVm.SelectedReplacement.FontInfo.Value.SystemFamilyName,
                        DisplayFamilyName = itemVm.SelectedReplacement.FontInfo.Value.DisplayFamilyName,
                        PSName = itemVm.SelectedReplacement.FontInfo.Value.PSName,
                        DisplayFaceName = itemVm.SelectedReplacement.FontInfo.Value.DisplayFaceName,
                        SystemFaceName = itemVm.SelectedReplacement.FontInfo.Value.SystemFaceName
                    };
                }
            }
        }
        
        return replacements;
    }
    
    /// <summary>
    /// Load available fonts
    /// </summary>
    private void LoadAvailableFonts()
    {
        // Clearing first keeps the don't-replace option at index 0 even if the list already held
        // entries.
        AvailableFontOptions.Clear();
        
        // Always add the don't replace option first
        var dontReplaceOption = new FontReplacementOption
        {
            DisplayName = _localization.Get("ISSUE_RESOLVER_FONTS_DONT_REPLACE"),
            FontInfo = null,
            IsDefault = true
        };
        AvailableFontOptions.Add(dontReplaceOption);
        
        // Get available fonts from service layer
        var availableFonts = _missingFontService.GetAvailableSystemFonts();

        // Reduces the service's fonts to one option per SystemFamilyName, taking the first face
        // returned for that family, and sorts the options by that name. For example, Regular and
        // Bold faces of one family become a single option pointing at whichever face came first.
        foreach (var font in availableFonts
                     .GroupBy(f => f.SystemFamilyName)
                     .Select(g => g.First())
                     .OrderBy(f => f.SystemFamilyName))
        {
            AvailableFontOptions.Add(new FontReplacementOption
            {
                DisplayName = font.SystemFamilyName,
                FontInfo = font
            });
        }
    }
}
