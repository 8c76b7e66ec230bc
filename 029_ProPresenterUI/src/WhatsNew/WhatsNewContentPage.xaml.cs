/*
 * Code-behind for a What's New content page that passes index jumps from its bubble progress
 * control to a bindable command.
 */
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.WhatsNew
{
    public partial class WhatsNewContentPage
    {
		#region GoToTargetContentCommand Property
		public Pro.UI.Components.ICommand<int> GoToTargetContentCommand
		{
			get { return (Pro.UI.Components.ICommand<int>)GetValue(GoToTargetContentCommandProperty); }
			set { SetValue(GoToTargetContentCommandProperty, value); }
		}
		/// <summary>
		/// Registering with nameof keeps the property name in step with the wrapper above.
		/// </summary>
		public static readonly DependencyProperty GoToTargetContentCommandProperty = System.Windows.DependencyProperty.Register(nameof(GoToTargetContentCommand), typeof(Pro.UI.Components.ICommand<int>), typeof(WhatsNewContentPage), new PropertyMetadata());
		#endregion
		public WhatsNewContentPage()
		{
			InitializeComponent();
		}
		private void BubbleProgressControl_JumpToSelectedIndex(int jumpTo)
		{
			// With no command bound the jump is dropped; otherwise the index is passed on
			// unchanged.
			GoToTargetContentCommand?.Invoke(jumpTo);
		}
	}
}
