/*
 * Label editing: exposes the labels, the target and whether the targets or colors differ; applies
 * a preset or a name and color change, or saves a name and color to preferences.
 */
using System.Collections.Generic;
using System.Windows.Media;
#pragma warning disable CS0618 // Type or member is obsolete
using Pro.DO.Label;

namespace ProPresenter.DO.Label
{
    public interface ILabelInteractor
    {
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
