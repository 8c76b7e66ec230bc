/*
 * Shows one social media item and keeps its age text current, refreshing it once per second while
 * the control is loaded. The item, column type, three commands typed on the item and an age
 * message come in as dependency properties for binding from XAML. The timer's tick handler is the
 * only code here that reads SocialMediaItem, and it writes the relative age straight into
 * ItemAgeTextBlock.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.UI.Components;
using ProPresenter.DO.SocialMedia;

namespace ProPresenter.UI.SocialMedia
{
	/// <summary>
	/// Interaction logic for SocialMediaItemControl.xaml
	/// </summary>
	public partial class SocialMediaItemControl : UserControl
	{
		/// <summary>
		/// Created on the UI thread, so ticks run on that dispatcher and the handler may set
		/// ItemAgeTextBlock directly.
		/// </summary>
		DispatcherTimer _itemAgeTimer = new DispatcherTimer { Interval = TimeSlice.FromSeconds(1) };

		public SocialMediaItemControl()
		{
			// Must run before any tick, because the handler uses ItemAgeTextBlock, which is
			// created from the XAML here.
			InitializeComponent();

			_itemAgeTimer.Tick += (s, e) =>
			{
				// With no item bound, the text block keeps whatever it last showed.
				if (SocialMediaItem == null)
					return;
				// Recomputed from CreatedOn on every tick, so the age text keeps advancing even
				// though the item itself never changes.
				ItemAgeTextBlock.Text = SocialMediaItem.CreatedOn.ToRelativeTime();
			};

			// Started when loaded and stopped when unloaded, so the timer ticks only while the
			// control is in the visual tree.
			Loaded += (s, e) => _itemAgeTimer.Start();
			Unloaded += (s, e) => _itemAgeTimer.Stop();
		}

		#region DP Wrappers

		/// <summary>
		/// Registered without a change callback, so a newly set item shows its age only from the
		/// next tick, up to one second later.
		/// </summary>
		public SocialMediaItemBase SocialMediaItem
		{
			get => (SocialMediaItemBase)GetValue(SocialMediaItemProperty);
			set => SetValue(SocialMediaItemProperty, value);
		}

		public SocialMediaColumnType ColumnType
		{
			get => (SocialMediaColumnType)GetValue(ColumnTypeProperty);
			set => SetValue(ColumnTypeProperty, value);
		}

		public ICommand<SocialMediaItemBase> ShowNowCommand
		{
			get => (ICommand<SocialMediaItemBase>)GetValue(ShowNowCommandProperty);
			set => SetValue(ShowNowCommandProperty, value);
		}

		public ICommand<SocialMediaItemBase> ApproveItemCommand
		{
			get => (ICommand<SocialMediaItemBase>)GetValue(ApproveItemCommandProperty);
			set => SetValue(ApproveItemCommandProperty, value);
		}

		public ICommand<SocialMediaItemBase> RemoveItemCommand
		{
			get => (ICommand<SocialMediaItemBase>)GetValue(RemoveItemCommandProperty);
			set => SetValue(RemoveItemCommandProperty, value);
		}

		public string ItemAgeMessage
		{
			get => (string)GetValue(ItemAgeMessageProperty);
			set => SetValue(ItemAgeMessageProperty, value);
		}

		#endregion

		#region Dependency Properties

		/// <summary>
		/// None of these registrations pass metadata, so each property defaults to null or the
		/// enum's default value.
		/// </summary>
		public static readonly DependencyProperty SocialMediaItemProperty =
			DependencyProperty.Register("SocialMediaItem", typeof(SocialMediaItemBase), typeof(SocialMediaItemControl));

		public static readonly DependencyProperty ColumnTypeProperty =
			DependencyProperty.Register("ColumnType", typeof(SocialMediaColumnType), typeof(SocialMediaItemControl));

		public static readonly DependencyProperty ShowNowCommandProperty =
			DependencyProperty.Register("ShowNowCommand", typeof(ICommand<SocialMediaItemBase>), typeof(SocialMediaItemControl));

		public static readonly DependencyProperty ApproveItemCommandProperty =
			DependencyProperty.Register("ApproveItemCommand", typeof(ICommand<SocialMediaItemBase>), typeof(SocialMediaItemControl));

		public static readonly DependencyProperty RemoveItemCommandProperty =
			DependencyProperty.Register("RemoveItemCommand", typeof(ICommand<SocialMediaItemBase>), typeof(SocialMediaItemControl));

		public static readonly DependencyProperty ItemAgeMessageProperty =
			DependencyProperty.Register("ItemAgeMessage", typeof(string), typeof(SocialMediaItemControl));

		#endregion
	}
}
