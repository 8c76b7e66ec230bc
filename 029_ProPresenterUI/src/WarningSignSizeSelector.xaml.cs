/*
 * A user control that pushes its Target dependency property into the SizeSelectorVM held in its
 * DataContext. It also refreshes a context menu's items whenever that menu opens.
 */
using Pro.Common.Mathematics;
using ProPresenter.DO;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI
{
	public partial class WarningSignSizeSelector : UserControl
	{
		public ISizeableTarget Target { get => (ISizeableTarget)GetValue(TargetProperty); set => SetValue(TargetProperty, value); }
		private SizeSelectorVM VM => (SizeSelectorVM)DataContext;

		public WarningSignSizeSelector() => InitializeComponent();
		private void ContextMenu_Opened(object sender, RoutedEventArgs e)
		{
			if (sender is ContextMenu cm)
			{
				// Refresh rebuilds the items view from its source, so the menu reflects the
				// current entries each time it opens.
				cm.Items.Refresh();
			}
		}

		/// <summary>
		/// Each Target change is copied into the view model, so DataContext must be a
		/// SizeSelectorVM by then.
		/// </summary>
		public static readonly DependencyProperty TargetProperty = DependencyProperty.Register(nameof(Target), typeof(ISizeableTarget), typeof(WarningSignSizeSelector),
	new FrameworkPropertyMetadata((s, e) => ((WarningSignSizeSelector)s).VM.Target = (ISizeableTarget)e.NewValue));

	}
}
