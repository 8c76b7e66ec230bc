/*
 * Hosts one social media column in WPF. The column, its items, filter text and a set of commands
 * all arrive through dependency properties, so the owning view supplies the data and actions while
 * this control only binds and invokes them. Its only code-behind logic turns mouse-wheel movement
 * over the item list into paging requests. Scrolling up near the top calls
 * AddMostRecentPostsCommand, and being near the bottom calls AddOlderPostsCommand, each with the
 * bound SocialMediaColumn as the argument, so both commands and the column must be bound for
 * paging to have any effect.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO.SocialMedia;

namespace ProPresenter.UI.SocialMedia {
	/// <summary>
	/// Interaction logic for SocialMediaColumnControl.xaml
	/// </summary>
	public partial class SocialMediaColumnControl : UserControl {
		#region -- Dependency Properties ---------------------------------

		/// <summary>
		/// Defaults to SocialMediaMasterColumn when no value is set or bound.
		/// </summary>
		public static readonly DependencyProperty ColumnTypeProperty = DependencyProperty.Register(
			"ColumnType",
			typeof( SocialMediaColumnType ),
			typeof( SocialMediaColumnControl ),
			new FrameworkPropertyMetadata( SocialMediaColumnType.SocialMediaMasterColumn ) );
		public SocialMediaColumnType ColumnType {
			get { return (SocialMediaColumnType)this.GetValue( ColumnTypeProperty ); }
			set { this.SetValue( ColumnTypeProperty, value ); }
		}

		/// <summary>
		/// Items shown in the column; it has no default metadata, so it stays null until a value is
		/// set or bound.
		/// </summary>
		public static readonly DependencyProperty SocialMediaItemsProperty = DependencyProperty.Register(
			"SocialMediaItems",
			typeof( IEnumerable<SocialMediaItemBase> ),
			typeof( SocialMediaColumnControl ) );
		public IEnumerable<SocialMediaItemBase> SocialMediaItems {
			get { return (IEnumerable<SocialMediaItemBase>)this.GetValue( SocialMediaItemsProperty ); }
			set { this.SetValue( SocialMediaItemsProperty, value ); }
		}

		/// <summary>
		/// The column these items belong to. It is the argument passed to both paging commands, so
		/// if it is left unbound those commands receive null.
		/// </summary>
		public static readonly DependencyProperty SocialMediaColumnProperty = DependencyProperty.Register(
			"SocialMediaColumn",
			typeof( SocialMediaColumnBase ),
			typeof( SocialMediaColumnControl ) );
		public SocialMediaColumnBase SocialMediaColumn {
			get { return (SocialMediaColumnBase)this.GetValue( SocialMediaColumnProperty ); }
			set { this.SetValue( SocialMediaColumnProperty, value ); }
		}

		public static readonly DependencyProperty SearchTermProperty = DependencyProperty.Register(
			"SearchTerm",
			typeof( string ),
			typeof( SocialMediaColumnControl ) );
		public string SearchTerm {
			get { return (string)this.GetValue( SearchTermProperty ); }
			set { this.SetValue( SearchTermProperty, value ); }
		}

		public static readonly DependencyProperty ApprovedFilterKeywordProperty = DependencyProperty.Register(
			"ApprovedFilterKeyword",
			typeof( string ),
			typeof( SocialMediaColumnControl ) );
		public string ApprovedFilterKeyword {
			get { return (string)this.GetValue( ApprovedFilterKeywordProperty ); }
			set { this.SetValue( ApprovedFilterKeywordProperty, value ); }
		}


		/// <summary>
		/// Registered with BindsTwoWayByDefault, so a binding declared without a Mode writes
		/// selection changes made inside the control back to its source.
		/// </summary>
		public static readonly DependencyProperty SelectedApprovedItemProperty = DependencyProperty.Register(
			"SelectedApprovedItem",
			typeof( SocialMediaItemBase ),
			typeof( SocialMediaColumnControl ),
			new FrameworkPropertyMetadata( null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault ) );
		public SocialMediaItemBase SelectedApprovedItem {
			get { return (SocialMediaItemBase)this.GetValue( SelectedApprovedItemProperty ); }
			set { this.SetValue( SelectedApprovedItemProperty, value ); }
		}

		/// <summary>
		/// This command and the next two are typed on SocialMediaItemBase, so callers pass the
		/// individual item. Like every command property here, it has no default and stays null
		/// until bound.
		/// </summary>
		public static readonly DependencyProperty ApproveItemCommandProperty = DependencyProperty.Register(
			"ApproveItemCommand",
			typeof( ICommand<SocialMediaItemBase> ),
			typeof( SocialMediaColumnControl ) );
		public ICommand<SocialMediaItemBase> ApproveItemCommand {
			get { return (ICommand<SocialMediaItemBase>)this.GetValue( ApproveItemCommandProperty ); }
			set { this.SetValue( ApproveItemCommandProperty, value ); }
		}

		public static readonly DependencyProperty RemoveItemCommandProperty = DependencyProperty.Register(
			"RemoveItemCommand",
			typeof( ICommand<SocialMediaItemBase> ),
			typeof( SocialMediaColumnControl ) );
		public ICommand<SocialMediaItemBase> RemoveItemCommand {
			get { return (ICommand<SocialMediaItemBase>)this.GetValue( RemoveItemCommandProperty ); }
			set { this.SetValue( RemoveItemCommandProperty, value ); }
		}

		public static readonly DependencyProperty ShowNowCommandProperty = DependencyProperty.Register(
			"ShowNowCommand",
			typeof( ICommand<SocialMediaItemBase> ),
			typeof( SocialMediaColumnControl ) );
		public ICommand<SocialMediaItemBase> ShowNowCommand {
			get { return (ICommand<SocialMediaItemBase>)this.GetValue( ShowNowCommandProperty ); }
			set { this.SetValue( ShowNowCommandProperty, value ); }
		}

		/// <summary>
		/// A bool registered without metadata, so it reads false until it is set or bound.
		/// </summary>
		public static DependencyProperty AutoPlayProperty = DependencyProperty.Register(
			"AutoPlay",
			typeof( bool ),
			typeof( SocialMediaColumnControl ) );
		public bool AutoPlay {
			get { return (bool)this.GetValue( AutoPlayProperty ); }
			set { this.SetValue( AutoPlayProperty, value ); }
		}

		public static readonly DependencyProperty AutoPlayCommandProperty = DependencyProperty.Register(
			"AutoPlayCommand",
			typeof( ICommand ),
			typeof( SocialMediaColumnControl ) );
		public ICommand AutoPlayCommand {
			get { return (ICommand)this.GetValue( AutoPlayCommandProperty ); }
			set { this.SetValue( AutoPlayCommandProperty, value ); }
		}

		public static readonly DependencyProperty ClearAllApprovedItemCommandProperty = DependencyProperty.Register(
			"ClearAllApprovedItemCommand",
			typeof( ICommand ),
			typeof( SocialMediaColumnControl ) );
		public ICommand ClearAllApprovedItemCommand {
			get { return (ICommand)this.GetValue( ClearAllApprovedItemCommandProperty ); }
			set { this.SetValue( ClearAllApprovedItemCommandProperty, value ); }
		}

		public static readonly DependencyProperty SaveAsDocumentCommandProperty = DependencyProperty.Register(
			"SaveAsDocumentCommand",
			typeof( ICommand ),
			typeof( SocialMediaColumnControl ) );
		public ICommand SaveAsDocumentCommand {
			get { return (ICommand)this.GetValue( SaveAsDocumentCommandProperty ); }
			set { this.SetValue( SaveAsDocumentCommandProperty, value ); }
		}

		public static readonly DependencyProperty CopyToCurrentDocumentCommandProperty = DependencyProperty.Register(
			"CopyToCurrentDocumentCommand",
			typeof( ICommand ),
			typeof( SocialMediaColumnControl ) );
		public ICommand CopyToCurrentDocumentCommand {
			get { return (ICommand)this.GetValue( CopyToCurrentDocumentCommandProperty ); }
			set { this.SetValue( CopyToCurrentDocumentCommandProperty, value ); }
		}

		public static readonly DependencyProperty SaveToSelectedPlaylistCommandProperty = DependencyProperty.Register(
			"SaveToSelectedPlaylistCommand",
			typeof( ICommand ),
			typeof( SocialMediaColumnControl ) );
		public ICommand SaveToSelectedPlaylistCommand {
			get { return (ICommand)this.GetValue( SaveToSelectedPlaylistCommandProperty ); }
			set { this.SetValue( SaveToSelectedPlaylistCommandProperty, value ); }
		}

		public static readonly DependencyProperty AddSocialMediaSearchResultColumnCommandProperty = DependencyProperty.Register(
			"AddSocialMediaSearchResultColumnCommand",
			typeof( ICommand ),
			typeof( SocialMediaColumnControl ) );
		public ICommand AddSocialMediaSearchResultColumnCommand {
			get { return (ICommand)this.GetValue( AddSocialMediaSearchResultColumnCommandProperty ); }
			set { this.SetValue( AddSocialMediaSearchResultColumnCommandProperty, value ); }
		}

		/// <summary>
		/// Column-level commands are typed on SocialMediaColumnBase. The two paging commands below
		/// are the only commands this file invokes itself, and both are always passed
		/// SocialMediaColumn.
		/// </summary>
		public static readonly DependencyProperty RemoveColumnCommandProperty = DependencyProperty.Register(
			"RemoveColumnCommand",
			typeof( ICommand<SocialMediaColumnBase> ),
			typeof( SocialMediaColumnControl ) );
		public ICommand<SocialMediaColumnBase> RemoveColumnCommand {
			get { return (ICommand<SocialMediaColumnBase>)this.GetValue( RemoveColumnCommandProperty ); }
			set { this.SetValue( RemoveColumnCommandProperty, value ); }
		}

		public static readonly DependencyProperty AddMostRecentPostsCommandProperty = DependencyProperty.Register(
			"AddMostRecentPostsCommand",
			typeof( ICommand<SocialMediaColumnBase> ),
			typeof( SocialMediaColumnControl ) );
		public ICommand<SocialMediaColumnBase> AddMostRecentPostsCommand {
			get { return (ICommand<SocialMediaColumnBase>)this.GetValue( AddMostRecentPostsCommandProperty ); }
			set { this.SetValue( AddMostRecentPostsCommandProperty, value ); }
		}

		public static readonly DependencyProperty AddOlderPostsCommandProperty = DependencyProperty.Register(
			"AddOlderPostsCommand",
			typeof( ICommand<SocialMediaColumnBase> ),
			typeof( SocialMediaColumnControl ) );
		public ICommand<SocialMediaColumnBase> AddOlderPostsCommand {
			get { return (ICommand<SocialMediaColumnBase>)this.GetValue( AddOlderPostsCommandProperty ); }
			set { this.SetValue( AddOlderPostsCommandProperty, value ); }
		}

		#endregion

		/// <summary>
		/// InitializeComponent loads the XAML layout; named elements and handlers declared there
		/// exist only after it has run.
		/// </summary>
		public SocialMediaColumnControl() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Runs on the tunnelling preview wheel event, before the list scrolls, so the position
		/// read here is the one before this wheel step. The event is never marked handled, so the
		/// list still scrolls normally after any paging request.
		/// </summary>
		private void SocialMediaItemsScroller_PreviewMouseWheel( object sender, MouseWheelEventArgs e ) {
			// A positive Delta means the wheel turned away from the user; a Delta of 0 is treated
			// as a downward step.
			bool scrolledUp = e.Delta > 0;

			// If the sender is not a ListView, or FindVisualChild returns no ScrollBar under it,
			// the handler does nothing.
			ListView socialMediaItemsListView = sender as ListView;
			if( socialMediaItemsListView != null ) {
				System.Windows.Controls.Primitives.ScrollBar scrollViewer = socialMediaItemsListView.FindVisualChild<System.Windows.Controls.Primitives.ScrollBar>();
				if( scrollViewer != null ) {
					// Fraction of the scroll range. Value 10 with Minimum 0 and Maximum 100 gives
					// 0.1, which is near the top; Value 90 gives 0.9, which is near the bottom.
					// When Minimum and Maximum are both 0, so there is nothing to scroll, the
					// division is 0/0 and yields NaN, and the checks below treat NaN as being both
					// at the top and at the bottom.
					double scrollPosition = scrollViewer.Value / ( scrollViewer.Maximum - scrollViewer.Minimum );
					// An upward step near the top requests newer posts and then returns, so it
					// never also requests older posts. An upward step anywhere else falls through
					// to the bottom check, so scrolling up at 0.9 still invokes
					// AddOlderPostsCommand.
					if( scrolledUp ) {
						//if they are close to the top load more items
						if( double.IsNaN( scrollPosition )
							|| scrollPosition < 0.2 ) {
							// The null-conditional call skips the request when no command is
							// bound.
							this.AddMostRecentPostsCommand?.Invoke( this.SocialMediaColumn );
							return;
						}

					}

					//if they are close to the bottom load older items
					if( double.IsNaN( scrollPosition ) || scrollPosition > 0.8 ) {
						// Positions of exactly 0.8 or less request nothing here. With NaN, a list
						// too short to scroll asks for older posts on every downward step.
						this.AddOlderPostsCommand?.Invoke( this.SocialMediaColumn );
					}
				}
			}
		}
	}
}
