/*
 * A menu item that forwards its Target dependency property to the SizeSelectorVM held in its
 * DataContext. A change callback copies each new value into the view model.
 */
using Pro.Common.Mathematics;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI
{
	public partial class SizeMenuItem : MenuItem
	{
		public ISizeableTarget Target { get => (ISizeableTarget)GetValue(TargetProperty); set => SetValue(TargetProperty, value); }
		private SizeSelectorVM VM => (SizeSelectorVM)DataContext;
		public SizeMenuItem() => InitializeComponent();

		/// <summary>
		/// The callback requires DataContext to already be a SizeSelectorVM. A value that is not an
		/// ISizeableTarget arrives in the view model as null.
		/// </summary>
		public static readonly DependencyProperty TargetProperty = DependencyProperty.Register(nameof(Target), typeof(ISizeableTarget), typeof(SizeMenuItem),
		new FrameworkPropertyMetadata((s, e) => ((SizeMenuItem)s).VM.Target = e.NewValue as ISizeableTarget));
	}
}
