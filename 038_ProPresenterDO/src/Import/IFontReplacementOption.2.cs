/*
 * Declares font replacement options and a collection that holds them. Each option has a display
 * name, a nullable font and a default flag, and it raises property changes. The collection adds or
 * removes single options or batches, can be cleared, and raises enumerable change notifications
 * plus DataModified.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Text;

namespace ProPresenter.DO.Import {
  public interface IFontReplacementOptionCollection : INotifyEnumerableChanged<IFontReplacementOption> {
    /// <summary>
    /// The event passes the concrete FontReplacementOptionCollection, not the interface.
    /// </summary>
    event System.Action<FontReplacementOptionCollection> DataModified;

    void Add(IFontReplacementOption fontOption);
    void Add(IEnumerable<IFontReplacementOption> fontOptions);
    void Remove(IFontReplacementOption fontOption);
    void Remove(IEnumerable<IFontReplacementOption> fontOptions);
    void Clear();
  }

  public interface IFontReplacementOption : INotifyPropertyChanged {
    string DisplayName { get; set; }
    /// <summary>
    /// Nullable, so an option can exist without a font.
    /// </summary>
    FontInfo? FontInfo { get; set; }
    bool IsDefault { get; set; }
  }
}
