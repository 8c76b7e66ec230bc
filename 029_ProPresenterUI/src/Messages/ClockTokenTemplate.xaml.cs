/*
 * User control that exposes ClockName and ClockData as bindable properties for its markup to
 * display. The code-behind only registers them and loads the XAML.
 */
using Pro.Common.Extensions;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Messages
{
	public partial class ClockTokenTemplate : UserControl
	{
		#region Properties
		public static readonly DependencyProperty ClockNameProperty = DependencyProperty.Register(
				nameof(ClockName),
				typeof(string),
				typeof(ClockTokenTemplate));

		public string ClockName
		{
			get => (string)GetValue(ClockNameProperty);

			set => SetValue(ClockNameProperty, value);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Registered with no metadata, so ClockData starts as null until it is bound. ClockName
		/// behaves the same way.
		/// </summary>
		public static readonly DependencyProperty ClockDataProperty = DependencyProperty.Register(
				nameof(ClockData),
				typeof(ProPresenter.DO.Timer.ClockData),
				typeof(ClockTokenTemplate));

		public ProPresenter.DO.Timer.ClockData ClockData
		{
			get => (ProPresenter.DO.Timer.ClockData)GetValue(ClockDataProperty);

			set => SetValue(ClockDataProperty, value);
		}
		#endregion

		public ClockTokenTemplate()
		{
			InitializeComponent();
		}

	}
}
