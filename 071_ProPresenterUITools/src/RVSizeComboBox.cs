using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace ProPresenter.UI.Tools
{
	public class RVSizeComboBox : ComboBox, IComponentConnector
	{
		private Size _customSize;

		private Action _dimensionChanged;

		internal RVSizeComboBox PresentationSizeComboBox;

		internal ComboBoxItem CustomSizeComboBoxItem;

		private bool _contentLoaded;

		public static readonly RoutedEvent OnCustomSizeSelectedEvent = EventManager.RegisterRoutedEvent("OnCustomSizeSelected", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RVSizeComboBox));

		public static readonly DependencyProperty CustomSizeCommandProperty = DependencyProperty.Register("CustomSizeCommand", typeof(ICommand), typeof(RVSizeComboBox));

		public static readonly DependencyProperty WidthMeasureProperty = DependencyProperty.Register("WidthMeasure", typeof(double), typeof(RVSizeComboBox), new FrameworkPropertyMetadata(double.NaN, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, WidthMeasure_PropertyChangedCallback));

		public static readonly DependencyProperty HeightMeasureProperty = DependencyProperty.Register("HeightMeasure", typeof(double), typeof(RVSizeComboBox), new FrameworkPropertyMetadata(double.NaN, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, HeightMeasure_PropertyChangedCallback));

		public event Action DimensionChanged
		{
			add
			{
				Action observed = _dimensionChanged;
				while (true)
				{
					Action original = observed;
					Action updated = (Action)Delegate.Combine(original, value);
					observed = System.Threading.Interlocked.CompareExchange(ref _dimensionChanged, updated, original);
					if ((object)observed == original)
					{
						break;
					}
				}
			}
			remove
			{
				Action observed = _dimensionChanged;
				while (true)
				{
					Action original = observed;
					Action updated = (Action)Delegate.Remove(original, value);
					observed = System.Threading.Interlocked.CompareExchange(ref _dimensionChanged, updated, original);
					if ((object)observed == original)
					{
						break;
					}
				}
			}
		}

		public event RoutedEventHandler OnCustomSizeSelected
		{
			add
			{
				AddHandler(OnCustomSizeSelectedEvent, value);
			}
			remove
			{
				RemoveHandler(OnCustomSizeSelectedEvent, value);
			}
		}

		public ICommand CustomSizeCommand
		{
			get
			{
				return (ICommand)GetValue(CustomSizeCommandProperty);
			}
			set
			{
				SetValue(CustomSizeCommandProperty, value);
			}
		}

		public double WidthMeasure
		{
			get
			{
				return (double)GetValue(WidthMeasureProperty);
			}
			set
			{
				SetValue(WidthMeasureProperty, value);
			}
		}

		public double HeightMeasure
		{
			get
			{
				return (double)GetValue(HeightMeasureProperty);
			}
			set
			{
				SetValue(HeightMeasureProperty, value);
			}
		}

		private static void WidthMeasure_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			RVSizeComboBox rVSizeComboBox = sender as RVSizeComboBox;
			double width = (double)e.NewValue;
			double height = rVSizeComboBox.HeightMeasure;
			rVSizeComboBox.UpdateSize(new Size(width, height));
		}

		private static void HeightMeasure_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			RVSizeComboBox rVSizeComboBox = sender as RVSizeComboBox;
			double width = rVSizeComboBox.WidthMeasure;
			double height = (double)e.NewValue;
			rVSizeComboBox.UpdateSize(new Size(width, height));
		}

		public RVSizeComboBox()
		{
			InitializeComponent();
		}

		private void RaiseOnCustomSizeSelected()
		{
			RaiseEvent(new RoutedEventArgs(OnCustomSizeSelectedEvent));
		}

		private void UpdateSize(Size newSize)
		{
			if (!double.IsNaN(newSize.Width) && !double.IsNaN(newSize.Height))
			{
				if (base.Items.Contains(_customSize))
				{
					base.Items.Remove(_customSize);
				}
				if (!base.Items.Contains(newSize))
				{
					_customSize = newSize;
					base.Items.Add(_customSize);
				}
				base.SelectedItem = newSize;
			}
		}

		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			base.OnSelectionChanged(e);
			Size selectedSize = Size.Empty;
			bool forceDimensionChanged = false;
			if (base.SelectedItem != null && base.SelectedItem is Size)
			{
				selectedSize = (Size)base.SelectedItem;
			}
			else
			{
				if (base.SelectedItem != CustomSizeComboBoxItem)
				{
					return;
				}
				if (e.RemovedItems.Count > 0 && e.RemovedItems[0] is Size)
				{
					UpdateSize((Size)e.RemovedItems[0]);
				}
				CustomSizeSelected();
				if (!(base.SelectedItem is Size))
				{
					return;
				}
				selectedSize = (Size)base.SelectedItem;
				if (selectedSize != (Size)base.SelectedItem)
				{
					selectedSize = (Size)base.SelectedItem;
					forceDimensionChanged = true;
				}
			}
			if (!selectedSize.IsEmpty)
			{
				bool dimensionChanged = false;
				if (forceDimensionChanged)
				{
					forceDimensionChanged = false;
					dimensionChanged = true;
				}
				if (selectedSize.Width != WidthMeasure)
				{
					WidthMeasure = selectedSize.Width;
					dimensionChanged = true;
				}
				if (selectedSize.Height != HeightMeasure)
				{
					HeightMeasure = selectedSize.Height;
					dimensionChanged = true;
				}
				if (dimensionChanged && _dimensionChanged != null)
				{
					_dimensionChanged();
				}
			}
		}

		private void CustomSizeSelected()
		{
			if (CustomSizeCommand != null)
			{
				CustomSizeCommand.Execute(null);
			}
			RaiseOnCustomSizeSelected();
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (!_contentLoaded)
			{
				_contentLoaded = true;
				Uri resourceLocator = new Uri("/ProPresenter.UI.Tools;component/rvsizecombobox.xaml", UriKind.Relative);
				Application.LoadComponent(this, resourceLocator);
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				PresentationSizeComboBox = (RVSizeComboBox)target;
				break;
			case 2:
				CustomSizeComboBoxItem = (ComboBoxItem)target;
				break;
			default:
				_contentLoaded = true;
				break;
			}
		}
	}
}
