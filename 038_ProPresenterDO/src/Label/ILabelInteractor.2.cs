using System.Collections.Generic;
using Pro.DO.Label;
using System.Windows.Media;

namespace ProPresenter.DO.Label {
  /// <summary>
  /// Declares a label editor: the available labels, the current target, flags for multiple targets
  /// or colors, applying a preset or a name and color, and saving a name and color to preferences.
  /// </summary>
  public interface ILabelInteractor {
    IEnumerable<ILabel> Labels { get; }
    string SaveLabel { get; }
    bool MultipleTargets { get; }
    bool MultipleColors { get; }
    ILabel Target { get; }

    void ApplyChange(ILabel preset);
    void ApplyChange(string name, Color color);
    void SaveToPreferences(string name, Color color);
  }
}
