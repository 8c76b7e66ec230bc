/*
 * Shows a window listing the conflicted attachments of a playlist and reports through DialogResult
 * whether the user applied. The list lives in a dependency property so the XAML can bind to it.
 */
using System.Collections.Generic;
using System.Windows;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.PCO
{
	/// <summary>
	/// Interaction logic for RVConflictResolveDialoge.xaml
	/// </summary>
	public partial class RVConflictResolveDialoge : RVWindow
	{
		/// <summary>
		/// No default value is registered, so the property reads null until the constructor assigns
		/// a list.
		/// </summary>
		public static readonly DependencyProperty ConflictedFileCollectionProperty =
			DependencyProperty.Register("ConflictedFileCollection", typeof (List<RVPCOAttachment>),
				typeof (RVConflictResolveDialoge));

		public List<RVPCOAttachment> ConflictedFileCollection
		{
			get { return (List<RVPCOAttachment>) GetValue(ConflictedFileCollectionProperty); }
			set { SetValue(ConflictedFileCollectionProperty, value); }
		}
		private RVPCOManager _pcoManager = new RVPCOManager();


		public RVConflictResolveDialoge(RVPCOPlaylist playlist)
		{
			InitializeComponent();
			SetupOwnerToMainWindow(this);
			// A new list is stored first, and the playlist's conflicted attachments are then added
			// into that same instance.
			this.ConflictedFileCollection = new List<RVPCOAttachment>();
			this.ConflictedFileCollection.AddRange(playlist.GetAllConflictAttachments());
		}

		private void ApplyButton_Click(object sender, RoutedEventArgs e)
		{
			
			// A true result tells the caller of ShowDialog that the user applied.
			DialogResult = true;
			this.Close();
			
		}
	}
}
