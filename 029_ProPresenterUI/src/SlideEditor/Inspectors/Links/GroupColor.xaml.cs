/*
 * A user control whose code-behind does nothing but build its XAML layout.
 */
using System.Windows.Controls;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.Rendering;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for GroupColor.xaml
    /// </summary>
    public partial class GroupColor : UserControl
    {
        public GroupColor()
        {
            // InitializeComponent creates the named XAML elements, so it must run before anything
            // touches them.
            InitializeComponent();
        }
    }

}
