using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.UI.Commands;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.ThumbnailOverlay;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.CueInspector
{
	/// <summary>
	/// Interaction logic for CueInspector.xaml
	/// </summary>
	public partial class CueInspector : UserControl
	{
		/// <summary>
		/// Identifies the <see cref="LoadCIOutputCommand"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LoadCIOutputCommandProperty =
			DependencyProperty.Register(
				nameof(LoadCIOutputCommand),
				typeof(ICommand<CreateRenderViewParameters>),
				typeof(CueInspector));

		/// <summary>
		/// Identifies the <see cref="UnloadCIOutputCommand"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty UnloadCIOutputCommandProperty =
			DependencyProperty.Register(
				nameof(UnloadCIOutputCommand),
				typeof(ICommand<DestroyRenderViewParameters>),
				typeof(CueInspector));

		/// <summary>
		/// Identifies the <see cref="CloseCICommand"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CloseCICommandProperty =
			DependencyProperty.Register(
				nameof(CloseCICommand),
				typeof(ICommand),
				typeof(CueInspector));

		/// <summary>
		/// Identifies the <see cref="SelectedInspectorTab"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectedInspectorTabProperty =
			DependencyProperty.Register(
				nameof(SelectedInspectorTab),
				typeof(int),
				typeof(CueInspector),
				new PropertyMetadata(0));

		/// <summary>
		/// Gets or sets the command to execute to load the cue inspector output.
		/// </summary>
		public ICommand<CreateRenderViewParameters> LoadCIOutputCommand
		{
			// GetValue returns null until a command is bound, and the cast passes that null
			// through.
			get => (ICommand<CreateRenderViewParameters>)GetValue(LoadCIOutputCommandProperty);
			set => SetValue(LoadCIOutputCommandProperty, value);
		}

		/// <summary>
		/// Gets or sets the command to execute to unload the cue inspector output.
		/// </summary>
		public ICommand<DestroyRenderViewParameters> UnloadCIOutputCommand
		{
			get => (ICommand<DestroyRenderViewParameters>)GetValue(UnloadCIOutputCommandProperty);
			set => SetValue(UnloadCIOutputCommandProperty, value);
		}

		/// <summary>
		/// Gets or sets the command to execute to close the cue inspector.
		/// </summary>
		public ICommand CloseCICommand
		{
			get => (ICommand)GetValue(CloseCICommandProperty);
			set => SetValue(CloseCICommandProperty, value);
		}

		/// <summary>
		/// Gets or sets the selected inspector tab.
		/// </summary>
		public int SelectedInspectorTab
		{
			// The metadata default of 0 means this unboxing cast never sees null.
			get => (int)GetValue(SelectedInspectorTabProperty);
			set => SetValue(SelectedInspectorTabProperty, value);
		}

		/// <summary>
		/// The Measure pass must come after InitializeComponent, because the grids are in the
		/// visual tree only once the XAML has loaded.
		/// </summary>
		public CueInspector()
		{
			InitializeComponent();

			// Call Measure on all the grids to make sure they are loaded
			// in the visual tree so the GridSplitter resize works properly.
			this.FindVisualChildren<Grid>()
				.ForEach(g => g.Measure(default));
		}

		/// <summary>
		/// Does nothing when no close command is bound. The hosting window calls this from
		/// OnClosing.
		/// </summary>
		public void CloseCI() => CloseCICommand?.Invoke();
	}
}
