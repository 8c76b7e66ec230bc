/*
 * A user control whose layout comes from its markup; its code only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Search
{
    public partial class PresentationThumbnailPreview : UserControl
    {
        public PresentationThumbnailPreview()
        {
            InitializeComponent();
        }
    }
}
