/*
 * Lets the user pick a live video input from a button's context menu, clear it, or open setup. A
 * nested style selector styles each menu item from the control's resources: input objects get one
 * style, and TextBlocks tagged for the no-source or setup entries get theirs. Clicks store the
 * choice with SetCurrentValue, which reaches a two-way binding. A separate converter turns a
 * thumbnail path into a frozen bitmap.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Globalization;
using System.Windows.Media.Imaging;
using System.IO;
using ProPresenter.DO.LiveVideo;
using Pro.UI.Utility;

namespace ProPresenter.UI.LiveVideo;

/// <summary>
/// Interaction logic for VideoInputSelector.xaml
/// </summary>
public partial class VideoInputSelector
{
	public static readonly DependencyProperty AvailableInputsProperty =
		DependencyProperty.Register(
			nameof(AvailableInputs),
			typeof(LiveVideoInputCollection),
			typeof(VideoInputSelector));


	/// <summary>
	/// Two-way by default, so a pick made inside the control updates the bound source without the
	/// caller writing Mode=TwoWay.
	/// </summary>
	public static readonly DependencyProperty LiveVideoInputProperty =
		DependencyProperty.Register(
			nameof(LiveVideoInput),
			typeof(LiveVideoInput),
			typeof(VideoInputSelector),
			new FrameworkPropertyMetadata(default(LiveVideoInput), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

	public static readonly DependencyProperty OpenSetupCommandProperty =
		DependencyProperty.Register(
			nameof(OpenSetupCommand),
			typeof(ICommand),
			typeof(VideoInputSelector));

	public VideoInputSelector()
	{
		// Must run first: it builds InputSelectorButton and its ContextMenu, which the next
		// statement dereferences.
		InitializeComponent();

		// Set up the style selector on the ContextMenu's ItemContainerStyleSelector
		InputSelectorButton.ContextMenu.ItemContainerStyleSelector = new VideoInputStyleSelector(Resources);
	}

	public LiveVideoInputCollection AvailableInputs
	{
		get { return (LiveVideoInputCollection)GetValue(AvailableInputsProperty); }
		set { SetValue(AvailableInputsProperty, value); }
	}

	public LiveVideoInput LiveVideoInput
	{
		get { return (LiveVideoInput)GetValue(LiveVideoInputProperty); }
		set { SetValue(LiveVideoInputProperty, value); }
	}

	public ICommand OpenSetupCommand
	{
		get { return (ICommand)GetValue(OpenSetupCommandProperty); }
		set { SetValue(OpenSetupCommandProperty, value); }
	}

	private void InputClick(object sender, RoutedEventArgs e)
	{
		// Any sender that is not a MenuItem, or whose DataContext is not a LiveVideoInput, yields
		// null and so clears the selection.
		var menu = (sender as MenuItem)?.DataContext as LiveVideoInput;
		// SetCurrentValue keeps any existing binding on the property in place, unlike a plain
		// assignment.
		SetCurrentValue(LiveVideoInputProperty, menu);
	}

	private void RemoveInputClick(object sender, RoutedEventArgs e)
	{
		SetCurrentValue(LiveVideoInputProperty, null);
	}

	private void OpenSetupClick(object sender, RoutedEventArgs e)
	{
		// Does nothing when no command is bound.
		OpenSetupCommand?.Invoke();
	}

	private sealed class VideoInputStyleSelector : StyleSelector
	{
		private const string InputStyle = "InputStyle";
		private const string RemoveInputStyle = "RemoveInputStyle";
		private const string OpenSetupStyle = "OpenSetupStyle";
		private const string NoVideoSource = "NoVideoSource";
		private const string OpenSetup = "OpenSetup";

		private readonly ResourceDictionary _resources;

		public VideoInputStyleSelector(ResourceDictionary resources)
		{
			_resources = resources;
		}

		public override Style SelectStyle(object item, DependencyObject container)
		{
			// Handle LiveVideoInput items
			if (item is LiveVideoInput)
			{
				return (Style)_resources[InputStyle];
			}

			// Handle TextBlock items by checking Tag
			if (item is TextBlock textBlock)
			{
				var tag = textBlock.Tag as string;
				// A Tag that is not a string becomes null and falls to the base style.
				return tag switch
				{
					NoVideoSource => (Style)_resources[RemoveInputStyle],
					OpenSetup => (Style)_resources[OpenSetupStyle],
					_ => base.SelectStyle(item, container)
				};
			}

			// Default behavior for other items
			return base.SelectStyle(item, container);
		}
	}
}

/// <summary>
/// Converter that loads the file behind a relative path into a frozen image
/// </summary>
internal class VideoInputThumbnailConverter : IValueConverter
{
	public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
	{
		if (value is not Pro.DO.Storage.RelativePath uri)
		{
			return null;
		}

		var internalPath = uri.FullPath;
		if (string.IsNullOrWhiteSpace(internalPath))
		{
			return null;
		}

		try
		{
			var image = new BitmapImage();
			using (var stream = new FileStream(internalPath, FileMode.Open, FileAccess.Read))
			{
				image.BeginInit();
				// OnLoad decodes the whole file during EndInit, so the image stays valid after the
				// using block closes the stream.
				image.CacheOption = BitmapCacheOption.OnLoad;
				image.StreamSource = stream;
				image.EndInit();
				// Freezing makes the bitmap read-only and usable from threads other than the one
				// that created it.
				image.Freeze();
			}
			return image;
		}
		catch
		{
			// Any failure opening or decoding the file yields no image instead of an exception in
			// the binding.
			return null;
		}
	}

	public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
	{
		throw new NotSupportedException();
	}
}
