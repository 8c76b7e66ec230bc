/*
 * Declares one entry of the missing-font list: the underlying records, the font name, a usage
 * count and a settable replacement option.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace ProPresenter.DO.Import {
  public interface IMissingFontItemVM : INotifyPropertyChanged {
    IReadOnlyList<MissingFontInfo> MissingFontInfo { get; }
    string FontName { get; }
    int UsageCount { get; }
    IFontReplacementOption SelectedReplacement { get; set; }
  }
}
