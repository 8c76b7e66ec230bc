/*
 * Gives macro grid previews the offered width and a fixed height of 90, so 300×500 becomes 300×90.
 */
using Pro.Common.Mathematics;
using ProPresenter.UI.Controls;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Macros
{
    public class MacroGridItemPreviewContainer : CenteredContentPreviewContainer
    {
        protected override Vector2<double> FilterSize(Vector2<double> size) => new Vector2<double>(size.X, 90d);
    }
}
