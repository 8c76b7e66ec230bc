/*
 * Code-behind with two dependency properties that the markup binds to: the choices in Files and
 * the chosen entry in File.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Import;

namespace ProPresenter.UI.PresentationView;

/// <summary>
/// Message dialog content that picks one of the imported files to link; File is the pick.
/// </summary>
public partial class SelectLinkFileControl : UserControl
{
	/// <summary>
	/// Binds one-way by default and starts as null.
	/// </summary>
	public static readonly DependencyProperty FilesProperty = DependencyProperty.Register(nameof(Files), typeof(IReadOnlyList<LinkFileChoice>), typeof(SelectLinkFileControl));

	/// <summary>
	/// BindsTwoWayByDefault sends the pick back to a bound source without Mode=TwoWay; File stays
	/// null until something is chosen.
	/// </summary>
	public static readonly DependencyProperty FileProperty = DependencyProperty.Register(nameof(File), typeof(LinkFileChoice), typeof(SelectLinkFileControl),
		new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

	public SelectLinkFileControl()
	{
		InitializeComponent();
	}

	public IReadOnlyList<LinkFileChoice> Files
	{
		get => (IReadOnlyList<LinkFileChoice>)GetValue(FilesProperty);
		set => SetValue(FilesProperty, value);
	}

	public LinkFileChoice File
	{
		get => (LinkFileChoice)GetValue(FileProperty);
		set => SetValue(FileProperty, value);
	}
}
