/*
 * Gives a search-results column header its column and a remove command through two dependency
 * properties. It holds no other logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.DO;
using ProPresenter.DO.Localization;
using ProPresenter.DO.SocialMedia;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.SocialMedia.Header
{
	/// <summary>
	/// Interaction logic for SearchResultsColumnHeader.xaml
	/// </summary>
	public partial class SearchResultsColumnHeader : UserControl
	{
		#region Dependency Properties
		/// <summary>
		/// Has no default value, so Column is null until bound; any subclass of
		/// SocialMediaColumnBase is accepted.
		/// </summary>
		public static readonly DependencyProperty ColumnProperty = DependencyProperty.Register(nameof(Column),
			typeof(SocialMediaColumnBase), typeof(SearchResultsColumnHeader));

		/// <summary>
		/// Registered with the generic ICommand of SocialMediaColumnBase, so a plain non-generic
		/// ICommand cannot be assigned; it stays null until bound.
		/// </summary>
		public static readonly DependencyProperty RemoveColumnCommandProperty = DependencyProperty.Register(nameof(RemoveColumnCommand),
			typeof(Pro.UI.Components.ICommand<SocialMediaColumnBase>), typeof(SearchResultsColumnHeader));
		#endregion Dependency Properties

		#region Properties
		public SocialMediaColumnBase Column
		{
			get { return (SocialMediaColumnBase)GetValue(ColumnProperty); }
			set { SetValue(ColumnProperty, value); }
		}

		public Pro.UI.Components.ICommand<SocialMediaColumnBase> RemoveColumnCommand
		{
			get { return (Pro.UI.Components.ICommand<SocialMediaColumnBase>)GetValue(RemoveColumnCommandProperty); }
			set { SetValue(RemoveColumnCommandProperty, value); }
		}
		#endregion Properties

		#region Constructor
		public SearchResultsColumnHeader()
		{
			InitializeComponent();
		}
		#endregion Constructor

	}
}
