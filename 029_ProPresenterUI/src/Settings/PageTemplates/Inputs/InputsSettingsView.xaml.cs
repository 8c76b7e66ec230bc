/*
 * Keeps a view model captured from DataContext and forwards the view's lifecycle to it: IsActive
 * becomes true on Loaded and false on Unloaded, and GotFocusCommand runs each time the view turns
 * visible.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using Pro.UI.Utility;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
	/// <summary>
	/// Interaction logic for InputsSettingsView.xaml
	/// </summary>
	public partial class InputsSettingsView : UserControl
	{
		private IInputsSettingsVM _inputsSettingsVM;
		
		public InputsSettingsView()
		{
			InitializeComponent();
			IsVisibleChanged += InputsSettingsView_IsVisibleChanged;
			Loaded += InputsSettingsView_Loaded;
			Unloaded += InputsSettingsView_Unloaded;
			DataContextChanged += InputsSettingsView_DataContextChanged;
		}

		private void InputsSettingsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// A new DataContext that is not an IInputsSettingsVM leaves the previous view model in
			// place rather than clearing it.
			if (e.NewValue is IInputsSettingsVM vm)
				_inputsSettingsVM = vm;
		}

		private void InputsSettingsView_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			VisibilityChanged();
		}

		private void VisibilityChanged()
		{
			// Becoming hidden, or having no view model yet, does nothing, so a view model set
			// while the view is already visible gets no call until visibility changes again.
			if (!IsVisible || _inputsSettingsVM == null)
				return;

			_inputsSettingsVM.GotFocusCommand?.Invoke();
		}

		private void InputsSettingsView_Loaded(object sender, RoutedEventArgs e)
		{
			SetIsActive(true);
		}

		private void InputsSettingsView_Unloaded(object sender, RoutedEventArgs e)
		{
			SetIsActive(false);
		}

		private void SetIsActive(bool isActive)
		{
			if (_inputsSettingsVM != null)
				_inputsSettingsVM.IsActive = isActive;
		}
	}
}
