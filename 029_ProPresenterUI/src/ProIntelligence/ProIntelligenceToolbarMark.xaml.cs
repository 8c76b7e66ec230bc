/*
 * A toolbar user control that loads its visual content from XAML markup and exposes three boolean
 * dependency properties for open, working and attention states, so they can be set from code or
 * bindings.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.ProIntelligence
{
    /// <summary>The AI assistant's mark shown in the toolbar.</summary>
    public partial class ProIntelligenceToolbarMark : UserControl
    {
        /// <summary>
        /// Registered without metadata, so this and the two properties below default to false and
        /// run no change callback in this class.
        /// </summary>
        public static readonly DependencyProperty IsOpenProperty
            = DependencyProperty.Register(nameof(IsOpen), typeof(bool), typeof(ProIntelligenceToolbarMark));

        public static readonly DependencyProperty IsWorkingProperty
            = DependencyProperty.Register(nameof(IsWorking), typeof(bool), typeof(ProIntelligenceToolbarMark));

        public static readonly DependencyProperty NeedsAttentionProperty
            = DependencyProperty.Register(nameof(NeedsAttention), typeof(bool), typeof(ProIntelligenceToolbarMark));

        public ProIntelligenceToolbarMark()
        {
            // Builds the control's content from its XAML markup; nothing else runs at
            // construction.
            InitializeComponent();
        }

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        public bool IsWorking
        {
            get => (bool)GetValue(IsWorkingProperty);
            set => SetValue(IsWorkingProperty, value);
        }

        public bool NeedsAttention
        {
            get => (bool)GetValue(NeedsAttentionProperty);
            set => SetValue(NeedsAttentionProperty, value);
        }
    }
}
