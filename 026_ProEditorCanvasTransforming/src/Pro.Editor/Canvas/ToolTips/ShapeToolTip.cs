using Pro.Common.Components;
using Pro.Editor.Canvas.Transforming;

namespace Pro.Editor.Canvas.ToolTips
{
    /// <summary>
    /// The tooltip a shape shows while one of its handles is dragged.
    /// </summary>
    public class ShapeToolTip : NotifyPropertyChangedBase, ITooltipDataSource
    {
        private string? _tooltipLabel;

        public string? TooltipLabel
        {
            get => _tooltipLabel;
            set => SetValue(nameof(TooltipLabel), ref _tooltipLabel, value);
        }
    }
}
