using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.DO.Import;

/// <summary>
/// Represents a missing font item for display in the dialog.
/// </summary>
public interface IMissingFontItemVM : INotifyPropertyChanged
{
    /// <summary>
    /// The missing font information containing context details.
    /// </summary>
    IReadOnlyList<MissingFontInfo> MissingFontInfo { get; }
    
    /// <summary>String representation of the font</summary>
    string FontName { get; }
    
    /// <summary>Number of occurrences where this font is used</summary>
    int UsageCount { get; }
    
    /// <summary>Currently selected replacement option</summary>
    IFontReplacementOption SelectedReplacement { get; set; }
}
