/*
 * Wraps an ActionLabel for the label settings list, forwarding Text and Color reads and writes to
 * the label and re-raising the label's own change notifications as this view model's property
 * changes.
 */
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.DO.Label;
using ProPresenter.UI.ViewModels.Settings.Pages.Labels;
using ProPresenter.UI.ViewModels.Settings.Search;

namespace ProPresenter.ViewModels.Settings.Pages.Labels
{
    public class LabelItemVM : LinkedNotifyPropertyChangedBase, ILabelItemVMInternal
    {
        private readonly ActionLabel _label;

        public string Text
        {
            get => _label.Text;
            set => _label.Text = value;
        }

        public Color? Color
        {
            get => _label.Color;
            // The new color goes through EvaluateColor on the label's current color before it is
            // stored, so the label may keep a different value than the one assigned.
            set => _label.Color = _label.Color.EvaluateColor(value);
        }

        public ActionLabel Label => _label;

        public LabelItemVM(ActionLabel label)
        {
            _label = label;

            // Each pair maps a name on this view model to a name on the label, so that
            // RaiseLinkedValues can report a change to label.Text as a change to Text.
            LinkProperties(nameof(Text), nameof(label.Text));
            LinkProperties(nameof(Color), nameof(label.Color));

            label.PropertyChanged += RaiseLinkedValues;
        }
    }
}
