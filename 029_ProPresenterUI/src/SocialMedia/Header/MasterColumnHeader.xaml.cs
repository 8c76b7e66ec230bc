/*
 * Lets a column header receive two values through dependency properties: the social media column
 * it belongs to and a command for adding a search-result column. The constructor only loads the
 * markup.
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
	/// Interaction logic for MasterColumnHeader.xaml
	/// </summary>
	public partial class MasterColumnHeader : UserControl
	{
		#region Dependency Properties
		/// <summary>
		/// Typed as SocialMediaColumnBase, so any subclass can be assigned; with no default
		/// metadata it stays null until bound.
		/// </summary>
		public static readonly DependencyProperty ColumnProperty = DependencyProperty.Register(nameof(Column),
			typeof(SocialMediaColumnBase), typeof(MasterColumnHeader));

		/// <summary>
		/// Has no default value and stays null unless supplied; nothing in this class invokes it.
		/// </summary>
		public static readonly DependencyProperty AddSocialMediaSearchResultColumnCommandProperty = DependencyProperty.Register(nameof(AddSocialMediaSearchResultColumnCommand),
			typeof(ICommand), typeof(MasterColumnHeader));
		#endregion Dependency Properties

		#region Properties
		public SocialMediaColumnBase Column
		{
			get { return (SocialMediaColumnBase)GetValue(ColumnProperty); }
			set { SetValue(ColumnProperty, value); }
		}

		public ICommand AddSocialMediaSearchResultColumnCommand
		{
			get { return (ICommand)GetValue(AddSocialMediaSearchResultColumnCommandProperty); }
			set { SetValue(AddSocialMediaSearchResultColumnCommandProperty, value); }
		}
		#endregion Properties

		#region Constructor
		public MasterColumnHeader()
		{
			InitializeComponent();
		}
		#endregion Constructor
	}
}
