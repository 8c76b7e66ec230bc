/*
 * Code-behind for the Timer user control; the constructor only loads the content declared in its
 * XAML.
 */
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using System.Windows;
using System.Windows.Controls;
using Pro.DO.Token;
using Pro.UI.Components;
using Pro.UI.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    public partial class Timer : UserControl
    {
        public Timer()
        {
            InitializeComponent();
        }
    }
}
