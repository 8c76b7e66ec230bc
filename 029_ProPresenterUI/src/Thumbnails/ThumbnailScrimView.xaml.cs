/*
 * Defines a user control whose bindable Items dependency property holds scrim sources, with the
 * layout loaded by InitializeComponent.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// Displays scrim items for slide thumbnails.
/// </summary>
public partial class ThumbnailScrimView : UserControl
{
	/// <summary>
	/// Registered without metadata, so Items defaults to null and a change runs no callback.
	/// </summary>
	public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register(nameof(Items), typeof(IEnumerable<IScrimSource>), typeof(ThumbnailScrimView));

	public IEnumerable<IScrimSource> Items
	{
		get => (IEnumerable<IScrimSource>)GetValue(ItemsProperty);
		set => SetValue(ItemsProperty, value);
	}

	public ThumbnailScrimView()
	{
		InitializeComponent();
	}
}
