/*
 * A user control with no logic of its own; its constructor only loads the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Controls.Windowing;
using Semver;

namespace ProPresenter.UI.Updates
{
    public partial class CheckingUpdate : UserControl
    {
        public CheckingUpdate()
        {
            InitializeComponent();
        }
    }
}
