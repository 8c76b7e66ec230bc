/*
 * Exposes the header's inputs as dependency properties so markup and bindings can supply them: an
 * auto-play flag that writes back to its binding source, five commands and a filter keyword
 * string. The class has no logic beyond loading its markup in the constructor. All values flow in
 * and out through the WPF property system, and this class stores the commands but calls none of
 * them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.Utility;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.DO;
using ProPresenter.DO.Localization;
using ProPresenter.DO.SocialMedia;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.SocialMedia.Header
{
	/// <summary>
	/// Interaction logic for ApprovedItemsColumnHeader.xaml
	/// </summary>
	public partial class ApprovedItemsColumnHeader : UserControl
	{
		#region Dependency Properties
		/// <summary>
		/// Defaults to false. BindsTwoWayByDefault makes a plain binding on this property push
		/// changes made inside the control back to its source, without needing Mode=TwoWay.
		/// </summary>
		public static readonly DependencyProperty AutoPlayProperty = DependencyProperty.Register(nameof(AutoPlay),
			typeof(bool), typeof(ApprovedItemsColumnHeader), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		/// <summary>
		/// The command properties have no default value, so each reads null until something assigns
		/// or binds it; any code that uses them must tolerate null.
		/// </summary>
		public static readonly DependencyProperty ClearAllApprovedItemCommandProperty = DependencyProperty.Register(nameof(ClearAllApprovedItemCommand),
			typeof(ICommand), typeof(ApprovedItemsColumnHeader));

		public static readonly DependencyProperty AutoPlayCommandProperty = DependencyProperty.Register(nameof(AutoPlayCommand),
			typeof(ICommand), typeof(ApprovedItemsColumnHeader));

		public static readonly DependencyProperty SaveAsDocumentCommandProperty = DependencyProperty.Register(nameof(SaveAsDocumentCommand),
			typeof(ICommand), typeof(ApprovedItemsColumnHeader));

		public static readonly DependencyProperty CopyToCurrentDocumentCommandProperty = DependencyProperty.Register(nameof(CopyToCurrentDocumentCommand),
			typeof(ICommand), typeof(ApprovedItemsColumnHeader));

		public static readonly DependencyProperty SaveToSelectedPlaylistCommandProperty = DependencyProperty.Register(nameof(SaveToSelectedPlaylistCommand),
			typeof(ICommand), typeof(ApprovedItemsColumnHeader));

		/// <summary>
		/// With no default metadata, ApprovedFilterKeyword is null rather than an empty string
		/// until it is set.
		/// </summary>
		public static readonly DependencyProperty ApprovedFilterKeywordProperty = DependencyProperty.Register(nameof(ApprovedFilterKeyword),
			typeof(string), typeof(ApprovedItemsColumnHeader));
		#endregion Dependency Properties

		#region Properties

		/// <summary>
		/// Bindings and XAML set values through SetValue directly rather than through these CLR
		/// wrappers, so logic added to a wrapper's setter would be skipped for bound values.
		/// </summary>
		public bool AutoPlay
		{
			get { return (bool)GetValue(AutoPlayProperty); }
			set { SetValue(AutoPlayProperty, value); }
		}

		public ICommand ClearAllApprovedItemCommand
		{
			get { return (ICommand)GetValue(ClearAllApprovedItemCommandProperty); }
			set { SetValue(ClearAllApprovedItemCommandProperty, value); }
		}

		public ICommand AutoPlayCommand
		{
			get { return (ICommand)GetValue(AutoPlayCommandProperty); }
			set { SetValue(AutoPlayCommandProperty, value); }
		}

		public ICommand SaveAsDocumentCommand
		{
			get { return (ICommand)GetValue(SaveAsDocumentCommandProperty); }
			set { SetValue(SaveAsDocumentCommandProperty, value); }
		}

		public ICommand CopyToCurrentDocumentCommand
		{
			get { return (ICommand)GetValue(CopyToCurrentDocumentCommandProperty); }
			set { SetValue(CopyToCurrentDocumentCommandProperty, value); }
		}

		public ICommand SaveToSelectedPlaylistCommand
		{
			get { return (ICommand)GetValue(SaveToSelectedPlaylistCommandProperty); }
			set { SetValue(SaveToSelectedPlaylistCommandProperty, value); }
		}

		public string ApprovedFilterKeyword
		{
			get { return (string)GetValue(ApprovedFilterKeywordProperty); }
			set { SetValue(ApprovedFilterKeywordProperty, value); }
		}
		#endregion Properties

		#region Constructor
		public ApprovedItemsColumnHeader()
		{
			// InitializeComponent loads the compiled markup; it must run before any named element
			// of the control is used.
			InitializeComponent();
		}
		#endregion Constructor
	}
}
