/*
 * A user control for choosing among target screens. The constructor stores the given screens in
 * TargetScreens and preselects the first one in SelectedScreen. Both are set as dependency
 * properties before the markup loads.
 */
using ProPresenter.DO.OutputConfiguration;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI
{
	public partial class ResizeToScreenDialog : UserControl
	{
		public ResizeToScreenDialog(IEnumerable<ScreenArrangementBase> targetScreens)
		{
			SetValue(TargetScreensProperty, targetScreens);
			// First() throws on an empty sequence, so callers must pass at least one screen. The
			// sequence is enumerated here and again by anything that reads TargetScreens.
			SetValue(SelectedScreenProperty, targetScreens.First());
			InitializeComponent();
		}
		public IEnumerable<ScreenArrangementBase> TargetScreens { get => (IEnumerable<ScreenArrangementBase>)GetValue(TargetScreensProperty); set => SetValue(TargetScreensProperty, value); }
		/// <summary>
		/// Starts as the first target screen. Later changes come through this setter or through
		/// bindings.
		/// </summary>
		public ScreenArrangementBase SelectedScreen { get => (ScreenArrangementBase)GetValue(SelectedScreenProperty); set => SetValue(SelectedScreenProperty, value); }
		public static readonly DependencyProperty TargetScreensProperty = DependencyProperty.Register(nameof(TargetScreens), typeof(IEnumerable<ScreenArrangementBase>), typeof(ResizeToScreenDialog));
		public static readonly DependencyProperty SelectedScreenProperty = DependencyProperty.Register(nameof(SelectedScreen), typeof(ScreenArrangementBase), typeof(ResizeToScreenDialog));
	}
}
