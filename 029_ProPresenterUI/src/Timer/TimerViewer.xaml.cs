/*
 * A control that lists timers and sets the selected timer from a left mouse press on an item. A
 * dispatcher timer started in the constructor ticks about sixty times a second, and each tick
 * makes every text block named RunningTimeDisplay in the timer list re-read its bound text.
 * Running times therefore refresh without any change notification.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using ProPresenter.DO.Timer;
using Pro.UI.Controls;
using Pro.UI.Utility;

namespace ProPresenter.UI.Timer
{
	/// <summary>
	/// Interaction logic for TimerViewer.xaml
	/// </summary>
	public partial class TimerViewer : UserControl
	{
		private const string RunningTimeDisplayName = "RunningTimeDisplay";
		/// <summary>
		/// A DispatcherTimer raises Tick on the UI thread, so the handler can walk the visual tree
		/// directly.
		/// </summary>
		private DispatcherTimer _timer = new DispatcherTimer();

		public static readonly DependencyProperty SelectedTimerProperty	= DependencyProperty.Register( "SelectedTimer", typeof( TimerData ), typeof( TimerViewer ) );
		public static readonly DependencyProperty TimersProperty			= DependencyProperty.Register( "Timers", typeof( TimerCollection ), typeof( TimerViewer )	);

		public TimerData SelectedTimer
		{
			get { return (TimerData)GetValue( SelectedTimerProperty ); }
			set { SetValue( SelectedTimerProperty, value ); }
		}

		public TimerCollection Timers
		{
			get { return (TimerCollection)GetValue( TimersProperty ); }
			set { SetValue( TimersProperty, value ); }
		}

		public TimerViewer()
		{
			this.InitializeComponent();

			// 1/60 s is about 16.7 ms, roughly one refresh per frame on a 60 Hz display.
			_timer.Interval = System.TimeSpan.FromSeconds( 1.0/60 );
			_timer.Tick += Timer_Tick;
			_timer.Start();
		}

		private void Timer_Tick( object sender, System.EventArgs e )
		{
			// The search runs on every tick, so items created since the last tick are included;
			// the null-conditional skips a text block whose Text has no binding.
			foreach ( var textBlock in this.TimerItemsListbox.FindVisualChildren<TextBlock>().Where( t => t.Name == RunningTimeDisplayName ) )
				textBlock.GetBindingExpression( TextBlock.TextProperty )?.UpdateTarget();
		}

		private void OnPreviewMouseLeftButtonDown( object sender, MouseButtonEventArgs e )
		{
			// Takes the pressed control's data item, so SelectedTimer becomes null when that item
			// is not a TimerData.
			SelectedTimer = (sender as Control)
				.DataContext as TimerData;
		}
	}
}
