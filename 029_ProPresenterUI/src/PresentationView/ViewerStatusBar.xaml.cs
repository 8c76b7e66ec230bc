/*
 * A WPF status-bar control that keeps a selected panel view type and its matching settings object
 * in step. It also opens the settings popup for the current view and switches between thumbnail
 * and easy views. The three per-view settings objects, built in the constructor from the app
 * service, live in dependency properties; SelectedViewType and SelectedViewSettings each update
 * the other through UpdateViewSettings and UpdateViewType. A shared _ignoreSelectionChanges flag
 * stops those two methods from starting each other again while one of them writes. ForceFlipView
 * and DoTogglePresentationView swap thumbnail and easy settings; ForceFlipView also remembers the
 * earlier settings so it can restore them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Pro.DO.Transitions;
using Pro.UI.Controls;
using Pro.UI.DependencyInjection;
using ProPresenter.DO;
using ProPresenter.DO.Settings;
using ProPresenter.UI.Transitions;
using PanelViewSettings=ProPresenter.DO.PanelViewSettings;

namespace ProPresenter.UI.PresentationView
{
	/// <summary>
	/// Interaction logic for ViewerStatusBar.xaml
	/// </summary>
	[ContentProperty("CustomContent")]
	public partial class ViewerStatusBar : UserControl
	{
		#region Fields

		/// <summary>
		/// Raised while a sync method writes properties, so the change callbacks those writes fire
		/// return at once instead of syncing back the other way.
		/// </summary>
		private bool _ignoreSelectionChanges;
		/// <summary>
		/// Settings that were selected when ForceFlipView turned on; restored when it turns off.
		/// Null when that turn on changed nothing.
		/// </summary>
		private IPanelViewSettings _lastViewSettings;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// SetCurrentValue keeps any binding on these properties in place. Each of these calls
		/// fires AnySettingsPropertyChanged, so after the first one SelectedViewSettings follows
		/// SelectedViewType, which is Thumbnail by default, and ends up holding the thumbnail
		/// settings.
		/// </summary>
		public ViewerStatusBar()
		{
			InitializeComponent();
			var app = UIServiceProvider.GetService<IApp>();
			SetCurrentValue(ThumbnailViewSettingsProperty, new PanelViewSettings.ThumbnailViewSettings(app));
			SetCurrentValue(EasyViewSettingsProperty, new PanelViewSettings.EasyViewSettings(app));
			SetCurrentValue(ListViewSettingsProperty, new PanelViewSettings.ListViewSettings(app));
		}

		#endregion Constructors

		#region Properties

		#region LayoutProperties

		public static readonly DependencyProperty FillSliderWidthProperty =
			DependencyProperty.Register("FillSliderWidth", typeof (int), typeof (ViewerStatusBar),
			                            new FrameworkPropertyMetadata(100));

		public int FillSliderWidth
		{
			get => (int) GetValue(FillSliderWidthProperty);
			set => SetValue(FillSliderWidthProperty, value);
		}

		#endregion LayoutProperties

		#region SelectedTransition

		/// <summary>
		/// Binds two-way by default, so a binding declared without a Mode writes the chosen
		/// transition back to its source.
		/// </summary>
		public static readonly DependencyProperty SelectedTransitionProperty =
			DependencyProperty.Register("SelectedTransition", typeof (TransitionParameters), typeof (ViewerStatusBar),
			                            new FrameworkPropertyMetadata(null,
			                                                          FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public TransitionParameters SelectedTransition
		{
			get => (TransitionParameters) GetValue(SelectedTransitionProperty);
			set => SetValue(SelectedTransitionProperty, value);
		}

		#endregion SelectedTransition

		#region SelectedViewType

		/// <summary>
		/// Any change, including one arriving through a two-way binding, picks the matching
		/// per-view settings object through UpdateViewSettings.
		/// </summary>
		public static readonly DependencyProperty SelectedViewTypeProperty =
			DependencyProperty.Register("SelectedViewType", typeof (PanelViewType), typeof (ViewerStatusBar),
			                            new FrameworkPropertyMetadata(PanelViewType.Thumbnail,
			                                                          FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
			                                                          SelectedViewTypePropertyChanged));

		public PanelViewType SelectedViewType
		{
			get => (PanelViewType) GetValue(SelectedViewTypeProperty);
			set => SetValue(SelectedViewTypeProperty, value);
		}

		private static void SelectedViewTypePropertyChanged(DependencyObject callerObject,
		                                                    DependencyPropertyChangedEventArgs e)
		{
			var statusBar = (ViewerStatusBar) callerObject;
			statusBar.UpdateViewSettings();
		}

		#endregion SelectedViewType

		#region SelectedViewSettings

		/// <summary>
		/// Any change passes the object's own ViewType back to SelectedViewType and stores the
		/// object in the matching per-view property, through UpdateViewType.
		/// </summary>
		public static readonly DependencyProperty SelectedViewSettingsProperty =
			DependencyProperty.Register("SelectedViewSettings", typeof (IPanelViewSettings), typeof (ViewerStatusBar),
			                            new FrameworkPropertyMetadata(null,
			                                                          FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
			                                                          SelectedViewSettingsPropertyChanged));

		public IPanelViewSettings SelectedViewSettings
		{
			get => (IPanelViewSettings) GetValue(SelectedViewSettingsProperty);
			set => SetValue(SelectedViewSettingsProperty, value);
		}

		private static void SelectedViewSettingsPropertyChanged(DependencyObject callerObject,
		                                                        DependencyPropertyChangedEventArgs e)
		{
			var statusBar = (ViewerStatusBar) callerObject;
			statusBar.UpdateViewType();
		}

		#endregion SelectedViewSettings

		#region IsThumbnailViewAvailable

		public static readonly DependencyProperty IsThumbnailViewAvailableProperty =
			DependencyProperty.Register("IsThumbnailViewAvailable", typeof (bool), typeof (ViewerStatusBar));

		public bool IsThumbnailViewAvailable
		{
			get => (bool) GetValue(IsThumbnailViewAvailableProperty);
			set => SetValue(IsThumbnailViewAvailableProperty, value);
		}

		#endregion IsThumbnailViewAvailable

		#region IsThumbnailSettingsAvailable

		/// <summary>
		/// This flag and its easy and list counterparts default to false, and OptionButton_Click
		/// opens a settings popup only when the flag for the selected view is true.
		/// </summary>
		public static readonly DependencyProperty IsThumbnailSettingsAvailableProperty =
			DependencyProperty.Register("IsThumbnailSettingsAvailable", typeof (bool), typeof (ViewerStatusBar));

		public bool IsThumbnailSettingsAvailable
		{
			get => (bool) GetValue(IsThumbnailSettingsAvailableProperty);
			set => SetValue(IsThumbnailSettingsAvailableProperty, value);
		}

		#endregion IsThumbnailSettingsAvailable

		#region ThumbnailViewSettings

		/// <summary>
		/// Shares AnySettingsPropertyChanged with the easy and list settings, so replacing any one
		/// of the three reselects the settings for the current view type, even when that type is
		/// not the one replaced.
		/// </summary>
		public static readonly DependencyProperty ThumbnailViewSettingsProperty =
			DependencyProperty.Register("ThumbnailViewSettings", typeof (PanelViewSettings.ThumbnailViewSettings),
			                            typeof (ViewerStatusBar),
			                            new FrameworkPropertyMetadata(default(PanelViewSettings.ThumbnailViewSettings),
			                                                          AnySettingsPropertyChanged));

		public PanelViewSettings.ThumbnailViewSettings ThumbnailViewSettings
		{
			get => (PanelViewSettings.ThumbnailViewSettings) GetValue(ThumbnailViewSettingsProperty);
			set => SetValue(ThumbnailViewSettingsProperty, value);
		}

		#endregion ThumbnailViewSettings

		#region IsEasyViewAvailable

		public static readonly DependencyProperty IsEasyViewAvailableProperty =
			DependencyProperty.Register("IsEasyViewAvailable", typeof (bool), typeof (ViewerStatusBar));

		public bool IsEasyViewAvailable
		{
			get => (bool) GetValue(IsEasyViewAvailableProperty);
			set => SetValue(IsEasyViewAvailableProperty, value);
		}

		#endregion IsEasyViewAvailable

		#region IsEasySettingsAvailable

		public static readonly DependencyProperty IsEasySettingsAvailableProperty =
			DependencyProperty.Register("IsEasySettingsAvailable", typeof (bool), typeof (ViewerStatusBar));

		public bool IsEasySettingsAvailable
		{
			get => (bool) GetValue(IsEasySettingsAvailableProperty);
			set => SetValue(IsEasySettingsAvailableProperty, value);
		}

		#endregion IsEasySettingsAvailable

		#region EasyViewSettings

		public static readonly DependencyProperty EasyViewSettingsProperty =
			DependencyProperty.Register("EasyViewSettings", typeof (PanelViewSettings.EasyViewSettings), typeof (ViewerStatusBar),
			                            new FrameworkPropertyMetadata(null,
			                                                          AnySettingsPropertyChanged));

		public PanelViewSettings.EasyViewSettings EasyViewSettings
		{
			get => (PanelViewSettings.EasyViewSettings) GetValue(EasyViewSettingsProperty);
			set => SetValue(EasyViewSettingsProperty, value);
		}

		#endregion EasyViewSettings

		#region IsListViewAvailable

		public static readonly DependencyProperty IsListViewAvailableProperty =
			DependencyProperty.Register("IsListViewAvailable", typeof (bool), typeof (ViewerStatusBar));

		public bool IsListViewAvailable
		{
			get => (bool) GetValue(IsListViewAvailableProperty);
			set => SetValue(IsListViewAvailableProperty, value);
		}

		#endregion IsListViewAvailable

		#region IsListSettingsAvailable

		public static readonly DependencyProperty IsListSettingsAvailableProperty =
			DependencyProperty.Register("IsListSettingsAvailable", typeof (bool), typeof (ViewerStatusBar));

		public bool IsListSettingsAvailable
		{
			get => (bool) GetValue(IsListSettingsAvailableProperty);
			set => SetValue(IsListSettingsAvailableProperty, value);
		}

		#endregion IsListSettingsAvailable

		#region IsViewOptionPopupAvailable

		public static readonly DependencyProperty IsViewOptionPopupAvailableProperty =
			DependencyProperty.Register("IsViewOptionPopupAvailable", typeof (bool), typeof (ViewerStatusBar));

		public bool IsViewOptionPopupAvailable
		{
			get => (bool) GetValue(IsViewOptionPopupAvailableProperty);
			set => SetValue(IsViewOptionPopupAvailableProperty, value);
		}

		#endregion IsViewOptionPopupAvailable

		#region ListViewSettings

		public static readonly DependencyProperty ListViewSettingsProperty =
			DependencyProperty.Register("ListViewSettings", typeof (PanelViewSettings.ListViewSettings), typeof (ViewerStatusBar),
			                            new FrameworkPropertyMetadata(null,
			                                                          AnySettingsPropertyChanged));

		public PanelViewSettings.ListViewSettings ListViewSettings
		{
			get => (PanelViewSettings.ListViewSettings) GetValue(ListViewSettingsProperty);
			set => SetValue(ListViewSettingsProperty, value);
		}

		#endregion ListViewSettings

		#region RowCapacity

		/// <summary>
		/// Defaults to 4, between the MinRowCapacity and MaxRowCapacity defaults of 2 and 8; no
		/// coercion is registered, so a value outside that range is stored as given.
		/// </summary>
		public static readonly DependencyProperty RowCapacityProperty =
			DependencyProperty.Register("RowCapacity", typeof (int), typeof (ViewerStatusBar),
			                            new FrameworkPropertyMetadata(4,
			                                                          FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public int RowCapacity
		{
			get => (int) GetValue(RowCapacityProperty);
			set => SetValue(RowCapacityProperty, value);
		}

		#endregion RowCapacity

		#region CustomContent

		/// <summary>
		/// Target of the ContentProperty attribute, so content written between the element's tags
		/// in XAML is assigned here.
		/// </summary>
		public static readonly DependencyProperty CustomContentProperty =
			DependencyProperty.Register("CustomContent", typeof (FrameworkElement), typeof (ViewerStatusBar));

		public FrameworkElement CustomContent
		{
			get => (FrameworkElement) GetValue(CustomContentProperty);
			set => SetValue(CustomContentProperty, value);
		}

		#endregion CustomContent

		#region TransitionDisplayMode

		public static readonly DependencyProperty TransitionDisplayModeProperty =
			DependencyProperty.Register("TransitionDisplayMode", typeof (SegmentedButton.ButtonDisplayMode), typeof (ViewerStatusBar),
										new FrameworkPropertyMetadata(SegmentedButton.ButtonDisplayMode.Foreground));

		public SegmentedButton.ButtonDisplayMode TransitionDisplayMode
		{
			get => (SegmentedButton.ButtonDisplayMode)GetValue(TransitionDisplayModeProperty);
			set => SetValue(TransitionDisplayModeProperty, value);
		}
		#endregion TransitionDisplayMode

		#region TransitionControl

		public static readonly DependencyProperty TransitionControlProperty =
			DependencyProperty.Register("TransitionControl", typeof (ITransitionControl), typeof (ViewerStatusBar));

		public ITransitionControl TransitionControl
		{
			get => (ITransitionControl) GetValue(TransitionControlProperty);
			set => SetValue(TransitionControlProperty, value);
		}
		#endregion TransitionControl

		#region IsSecondaryTransitionVisible

		public static readonly DependencyProperty IsSecondaryTransitionVisibleProperty =
			DependencyProperty.Register("IsSecondaryTransitionVisible", typeof (bool), typeof (ViewerStatusBar));

		public bool IsSecondaryTransitionVisible
		{
			get => (bool) GetValue(IsSecondaryTransitionVisibleProperty);
			set => SetValue(IsSecondaryTransitionVisibleProperty, value);
		}
		#endregion IsSecondaryTransitionVisible

		#region MinRowCapacity

		public static readonly DependencyProperty MinRowCapacityProperty =
			DependencyProperty.Register("MinRowCapacity", typeof(int), typeof(ViewerStatusBar),
										new FrameworkPropertyMetadata(2));

		public int MinRowCapacity
		{
			get => (int)GetValue(MinRowCapacityProperty);
			set => SetValue(MinRowCapacityProperty, value);
		}

		#endregion

		#region MaxRowCapacity

		public static readonly DependencyProperty MaxRowCapacityProperty =
			DependencyProperty.Register("MaxRowCapacity", typeof(int), typeof(ViewerStatusBar),
										new FrameworkPropertyMetadata(8));

		public int MaxRowCapacity
		{
			get => (int)GetValue(MaxRowCapacityProperty);
			set => SetValue(MaxRowCapacityProperty, value);
		}

		#endregion

		#region ForceFlipView
		/// <summary>
		/// Defaults to false; every change runs ForceFlipViewChanged with the new value.
		/// </summary>
		public static readonly DependencyProperty ForceFlipViewProperty =
			DependencyProperty.Register("ForceFlipView", typeof(bool), typeof(ViewerStatusBar),
										new FrameworkPropertyMetadata(OnForceFlipViewChanged));

		public bool ForceFlipView
		{
			get => (bool)GetValue(ForceFlipViewProperty);
			set => SetValue(ForceFlipViewProperty, value);
		}

		#endregion

		#region SimplifiedTransitionsButtons
		public static readonly DependencyProperty SimplifiedTransitionsButtonsProperty =
			DependencyProperty.Register("SimplifiedTransitionsButtons", typeof(bool), typeof(ViewerStatusBar));

		public bool SimplifiedTransitionsButtons
		{
			get => (bool)GetValue(SimplifiedTransitionsButtonsProperty);
			set => SetValue(SimplifiedTransitionsButtonsProperty, value);
		}
		#endregion


		#region CollapseControlWidth
		public static readonly DependencyProperty CollapseControlWidthProperty =
			DependencyProperty.Register("CollapseControlWidth", typeof(int), typeof(ViewerStatusBar));

		public int CollapseControlWidth
		{
			get => (int)GetValue(CollapseControlWidthProperty);
			set => SetValue(CollapseControlWidthProperty, value);
		}
		#endregion

		#endregion Properties

		#region Methods

		/// <summary>
		/// Callback shared by all three per-view settings properties.
		/// </summary>
		private static void AnySettingsPropertyChanged(DependencyObject callerObject,
		                                               DependencyPropertyChangedEventArgs e)
		{
			var statusBar = (ViewerStatusBar) callerObject;
			statusBar.UpdateViewSettings();
		}

		private static void OnForceFlipViewChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
		{
			var viewStatusBar = (ViewerStatusBar)callerObject;
			viewStatusBar.ForceFlipViewChanged((bool)e.NewValue);
		}

		/// <summary>
		/// Copies the settings object that matches SelectedViewType into SelectedViewSettings. The
		/// flag is raised first, so the SelectedViewSettings callback this write fires returns
		/// without calling UpdateViewType and nothing is written back into the per-view property. A
		/// view type outside the three cases leaves SelectedViewSettings as it was.
		/// </summary>
		private void UpdateViewSettings()
		{
			if (_ignoreSelectionChanges)
			{
				return;
			}

			_ignoreSelectionChanges = true;
			switch (SelectedViewType)
			{
				case PanelViewType.Thumbnail:
					SetCurrentValue(SelectedViewSettingsProperty, ThumbnailViewSettings);
					break;

				case PanelViewType.EasyView:
					SetCurrentValue(SelectedViewSettingsProperty, EasyViewSettings);
					break;

				case PanelViewType.List:
					SetCurrentValue(SelectedViewSettingsProperty, ListViewSettings);
					break;
			}

			_ignoreSelectionChanges = false;
		}

		/// <summary>
		/// Does the reverse of UpdateViewSettings: it takes the view type from the selected
		/// settings object and stores that object in the matching per-view property. Null settings
		/// are skipped, so clearing SelectedViewSettings leaves the view type and the per-view
		/// settings unchanged.
		/// </summary>
		private void UpdateViewType()
		{
			if (_ignoreSelectionChanges || SelectedViewSettings == null)
			{
				return;
			}

			_ignoreSelectionChanges = true;

			// The type is set first so the switch below reads the object's own type; the type
			// callback this fires returns early because the flag is up. Example: selecting the
			// easy settings while the type is Thumbnail sets the type to EasyView, then stores the
			// object in EasyViewSettings.
			SetCurrentValue(SelectedViewTypeProperty, SelectedViewSettings.ViewType);
			switch (SelectedViewType)
			{
				case PanelViewType.Thumbnail:
					// An object whose ViewType is Thumbnail must be a ThumbnailViewSettings or
					// this cast throws; the same rule holds for the easy and list casts below.
					SetCurrentValue(ThumbnailViewSettingsProperty, (PanelViewSettings.ThumbnailViewSettings) SelectedViewSettings);
					break;

				case PanelViewType.EasyView:
					SetCurrentValue(EasyViewSettingsProperty, (PanelViewSettings.EasyViewSettings) SelectedViewSettings);
					break;

				case PanelViewType.List:
					SetCurrentValue(ListViewSettingsProperty, (PanelViewSettings.ListViewSettings) SelectedViewSettings);
					break;
			}

			_ignoreSelectionChanges = false;
		}

		/// <summary>
		/// Opens the popup for the selected view only when that view's settings-available flag is
		/// true; with no selected settings, or an unlisted view type, the click does nothing.
		/// </summary>
		private void OptionButton_Click(object sender, RoutedEventArgs e)
		{
			switch (SelectedViewSettings?.ViewType)
			{
				case null:
					return;

				case PanelViewType.Thumbnail:
				{
					if (IsThumbnailSettingsAvailable)
					{
						thumbnailSettingsPopup.IsOpen = true;
					}

					break;
				}

				case PanelViewType.EasyView:
				{
					if (IsEasySettingsAvailable)
					{
						easySettingsPopup.IsOpen = true;
					}

					break;
				}

				case PanelViewType.List:
				{
					if (IsListSettingsAvailable)
					{
						listSettingsPopup.IsOpen = true;
					}

					break;
				}
			}
		}

		/// <summary>
		/// Turning the flag on swaps the thumbnail and easy settings and remembers the old ones;
		/// turning it off restores the remembered settings. UpdateViewType then brings
		/// SelectedViewType and the per-view property in line with the result.
		/// </summary>
		private void ForceFlipViewChanged(bool forceFlipView)
		{
			// Checked on both on and off, so a switch to List while flipped drops the remembered
			// settings and turning off then leaves List selected.
			if (SelectedViewSettings == null || SelectedViewSettings.ViewType == PanelViewType.List)
			{
				_lastViewSettings = null;
				return;
			}
			// Example: with thumbnail settings selected, turning on selects EasyViewSettings and
			// remembers the thumbnail settings; turning off puts them back and the type returns to
			// Thumbnail.
			if (forceFlipView)
			{
				// The flag holds back the SelectedViewSettings callback during the swap; the sync
				// runs once, in the UpdateViewType call at the end.
				_ignoreSelectionChanges = true;

				_lastViewSettings = SelectedViewSettings;

				switch (_lastViewSettings.ViewType)
				{
					case PanelViewType.Thumbnail:
						SetCurrentValue(SelectedViewSettingsProperty, EasyViewSettings);
						break;

					case PanelViewType.EasyView:
						SetCurrentValue(SelectedViewSettingsProperty, ThumbnailViewSettings);
						break;
				}

				_ignoreSelectionChanges = false;
			}
			else if (_lastViewSettings != null)
			{
				// This write is not under the flag, so its callback syncs at once; the
				// UpdateViewType call after it finds the same values and writes them again.
				SetCurrentValue(SelectedViewSettingsProperty, _lastViewSettings);
			}

			UpdateViewType();
		}

		/// <summary>
		/// Public toggle between thumbnail and easy views that does the same swap as ForceFlipView
		/// but remembers nothing; List or no selection makes it a no-op. Because the swap runs
		/// under the flag, only the closing UpdateViewType call moves SelectedViewType and the
		/// per-view property to match the new settings.
		/// </summary>
		public void DoTogglePresentationView()
		{
			if (SelectedViewSettings == null || SelectedViewSettings.ViewType == PanelViewType.List)
			{
				return;
			}
			_ignoreSelectionChanges = true;

			switch (SelectedViewSettings.ViewType)
			{
				case PanelViewType.Thumbnail:
					SetCurrentValue(SelectedViewSettingsProperty, EasyViewSettings);
					break;

				case PanelViewType.EasyView:
					SetCurrentValue(SelectedViewSettingsProperty, ThumbnailViewSettings);
					break;
			}

			_ignoreSelectionChanges = false;

			UpdateViewType();
		}
		#endregion Methods
	}
}
