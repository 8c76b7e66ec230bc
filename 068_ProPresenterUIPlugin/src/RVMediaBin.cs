/*
 * Provides a WPF templated control for a media bin, with a playlist tree on the left and the items
 * of the selected playlist on the right. Its sort column, sort direction, left column widths,
 * collapsed state and zoom are kept in the shared visual settings singleton. OnApplyTemplate looks
 * up the template parts, binds the sort command and attaches handlers; choosing a playlist on the
 * left loads it on the right, reapplies the saved sort and refreshes the item count. Activating an
 * item goes through MoveActiveSlide, which either rolls it at once or, as a slave with connected
 * peers, holds it in _preRollMedia. In that case it exchanges preroll, finished-preroll and
 * roll-video commands with the master/slave manager before rolling. Item positions in those
 * commands are strings of playlist indices joined by dots, then a colon and the item index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Data;
using System.Windows.Threading;
using System.Xml.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Plugin.MasterControl;
using ProPresenter.BO.Tools;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.Tools;

namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Control that is used to display media
	/// </summary>
	[TemplatePart(Name = RightViewName, Type = typeof(RVMediaViewer))]
	[TemplatePart(Name = ContainerName, Type = typeof(Grid))]
	[TemplatePart(Name = MediaBinItemCountName, Type = typeof(TextBlock))]
	[TemplatePart(Name = LeftViewName, Type = typeof(RVPlaylistControl))]
	[TemplatePart(Name = BottomSplitterName, Type = typeof(RVGridSplitter))]
	[TemplatePart(Name = ExpanderButtonName, Type = typeof(ToggleButton))]
	[TemplatePart(Name = BottomSplitterName, Type = typeof(RVGridSplitter))]
	public class RVMediaBin : RVContentControl
    
	{
		#region Variables
		/// <summary>
		/// Template part names; the control template must name its elements exactly like this, or
		/// GetTemplatedChildren leaves the matching property null.
		/// </summary>
		private const string RightViewName = "PART_RightView";
		private const string LeftViewName = "PART_LeftView";
		private const string ExpanderButtonName = "PART_ExpanderButton";
		private const string SplitterName = "PART_SplitterBottom";
		private const string BottomSplitterName = "PART_SplitterBottom";
		private const string ContainerName = "PART_Container";
		private const string HeaderName = "PART_Header";
		private const string MediaBinItemCountName = "PART_MediaBinItemsCount";
		private const string MediaBinSortByButtonName = "PART_MediaBinSortByButton";
        private int sortfieldindex;
        private bool hassortchanged = false;
        /// <summary>
        /// Current sort direction; DoSort toggles or resets it and then applies it, and
        /// SortByCommand_Executed saves the value it had before the toggle.
        /// </summary>
        private ListSortDirection _sordirection = ListSortDirection.Ascending;
        /// <summary>
        /// Item selected but not yet rolled, waiting for the finished-preroll or roll-video
        /// command; it is cleared to null as soon as it is rolled.
        /// </summary>
        private RVMediaPlaylistItem _preRollMedia;
		/// <summary>
		/// Object used only by its identity as the key handed to RightView.SetDetectorPoolKey, so
		/// the pool is specific to this bin instance.
		/// </summary>
		readonly object _detectorPoolKey4MediaBin = new object();
		#endregion
		
		#region Properties
			/// <summary>
			/// Null whenever DataContext is not an RVMediaBinViewModel, so callers that use it must
			/// allow for that.
			/// </summary>
			private RVMediaBinViewModel ViewModel 
			{
				get { return DataContext as RVMediaBinViewModel; }
			}
			private double LeftWidth { get; set; }
			/// <summary>
			/// Width of the left column to restore when the expander is unchecked; it is filled on
			/// collapse or from saved settings.
			/// </summary>
			private GridLength LeftColumn { get; set; }
			public RVMediaViewer RightView { get; set; }
			private RVPlaylistUserControl LeftView { get; set; }
			private RVGridSplitter Splitter { get; set; }
			private RVGridSplitter BottomSplitter { get; set; }
			private ToggleButton ExpanderButton { get; set; }
			public TextBlock MediaBinItemCount {get; set;}
			private Grid Container { get; set; }
			private Grid Header { get; set; }
			public MediaType MediaCategory { get; set; }
			public RVMediaBinSortButton MediaBinSortByButton { get; set; }
		#endregion Properties
		
		/// <summary>
		/// Overrides the default style key so the theme style keyed by this type supplies the
		/// template that OnApplyTemplate reads.
		/// </summary>
		static RVMediaBin()
		{
			Type ownerType = typeof(RVMediaBin);
			DefaultStyleKeyProperty.OverrideMetadata(ownerType, new FrameworkPropertyMetadata(ownerType));
		}
		
		#region Constructors
			/// <summary>
			/// Command bindings go on at construction; the handler is removed before it is added so
			/// this instance is never subscribed twice to the singleton manager's event.
			/// </summary>
			public RVMediaBin()
			{
				BindCommand();

				RVMasterSlaveManager controller = RVMasterSlaveManager.GetInstance();
				controller.CommandReceived -= MasterSlaveController_CommandReceived;
				controller.CommandReceived += MasterSlaveController_CommandReceived;
			}

			private void BindCommand()
			{
				CommandBindings.Add(new CommandBinding(ApplicationCommands.SelectAll, SelectAll_Executed));
				CommandBindings.Add(new CommandBinding(RVApplicationCommands.DeselectAll, DeselectAll_Executed));
			}

			/// <summary>
			/// SelectedItems and each item's IsSelected flag are both updated, so the selection
			/// list and the visual selection stay in step.
			/// </summary>
			private void SelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
			{
				RightView.SelectedItems.Clear();
				RightView.SelectedItems.AddRange(RightView.CollectionView);
				foreach (var item in RightView.CollectionView) //get the viewitems and set IsSelected to true                        
				{
					item.IsSelected = true;
				}

			}

			private void DeselectAll_Executed(object sender, ExecutedRoutedEventArgs e)
			{
				RightView.SelectedItems.Clear();
				foreach (var item in RightView.CollectionView) //get the viewitems and set IsSelected to false
				{
					item.IsSelected = false;
				}
			}

			/// <summary>
			/// Order matters: template parts must be looked up before BindCommands uses the sort
			/// button and before AttachEvents uses the container, expander and views.
			/// </summary>
			public override void OnApplyTemplate()
			{
				base.OnApplyTemplate();

				GetTemplatedChildren();
				BindCommands();
				AttachEvents();
			}

			/// <summary>
			/// Adds the handler for the view model's sort command, then shows the caption for the
			/// current sort method.
			/// </summary>
			public void BindCommands()
			{
				CommandBindings.Add(new CommandBinding(RVMediaBinViewModel.SortByCommand, SortByCommand_Executed));
	
				UpdateSortModeText();
			}

			/// <summary>
			/// The command parameter must be a numeric string; int.Parse throws for null or
			/// non-numeric text. The direction is saved before DoSort toggles it, and reapplying
			/// the same id later in LeftView_SelectedItemChanged flips it the same way, so the
			/// restored order matches the one shown now.
			/// </summary>
			private void SortByCommand_Executed(object sender, ExecutedRoutedEventArgs e)
			{
				int column = int.Parse(e.Parameter as string);
				RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
				settings.MediabinSortingColumnIndex = column;
                settings.MediabinSortingDirection = _sordirection;
				ViewModel.SelectedSortMethodId = column;
				DoSort(column);

			}
			
			/// <summary>
			/// Maps a sort method id from 0 to 8 to its button caption; any other id leaves the
			/// caption unchanged. This assumes the sort button part exists once a view model is
			/// set.
			/// </summary>
			private void UpdateSortModeText()
			{
				if (ViewModel == null) return;

				switch (ViewModel.SelectedSortMethodId)
				{
					case 0:
						MediaBinSortByButton.SortTitle = PluginResources.CAPTION_SORT_MANUALLY;
						break;
					case 1:
						MediaBinSortByButton.SortTitle = PluginResources.CAPTION_SORT_BY_TYPE;
						break;
					case 2:
						MediaBinSortByButton.SortTitle = PluginResources.CAPTION_SORT_BY_NAME;
						break;
					case 3:
						MediaBinSortByButton.SortTitle = PluginResources.CAPTION_SORT_BY_PATH;
						break;
					case 4:
						MediaBinSortByButton.SortTitle = PluginResources.CAPTION_SORT_BY_KIND;
						break;
					case 5:
						MediaBinSortByButton.SortTitle = PluginResources.CAPTION_SORT_BY_DURATION;
						break;
					case 6:
						MediaBinSortByButton.SortTitle = PluginResources.CAPTION_SORT_BY_FORMAT;
						break;
					case 7:
						MediaBinSortByButton.SortTitle = PluginResources.CAPTION_SORT_ORIGINAL_LENGTH;
						break;
					case 8:
						MediaBinSortByButton.SortTitle = PluginResources.CAPTION_SORT_PRODUCER;
						break;
				}
			}

			/// <summary>
			/// Handles incoming master/slave traffic, either as typed command objects or as XML
			/// nodes. All UI work is queued with Dispatcher.BeginInvoke because the event may be
			/// raised off the UI thread.
			/// </summary>
			private void MasterSlaveController_CommandReceived(object sender, RVMasterSlaveEventArgs e)
			{
				//listenning for Master/Slave commands:


				if (e.Command != null)
				{
					Type CommandType = e.Command.GetType();
					if (CommandType.Equals(typeof(RVNodeActionSelectMediaBinItem)))
					{
						// The location is "playlist path:item index", for example "2.1:4" means
						// the item at index 4 of child 1 of top-level playlist 2; any text without
						// exactly one colon is ignored.
						string itemLocation = (e.Command as RVNodeActionSelectMediaBinItem).MediaBinLocation;
						string[] itemLocations = itemLocation.Split(':');
						if (itemLocations.Length == 2)
						{
							Dispatcher.BeginInvoke((Action) delegate
							{
								// RemoveEmptyEntries drops empty segments, so "2..1" is treated as
								// the path 2, 1.
								string[] playlistLocation = itemLocations[0].Split(new char[] {'.'}, StringSplitOptions.RemoveEmptyEntries);
								LeftView.SelectSingleItemAtIndex(playlistLocation);

								int itemIndex = 0;
								if (int.TryParse(itemLocations[1], out itemIndex))
								{
									// The item is selected without rolling and kept pending, and a
									// finished-preroll command is sent back so the peer can
									// trigger the roll.
									_preRollMedia = RightView.SelectPlaylistItem(itemIndex, false);

									RVNodeActionFinishedPreroll commandState = new RVNodeActionFinishedPreroll();
									RVMasterSlaveCommands.MasterSlaveFinishedPreRollCommand.CommandState = commandState;
									RVMasterSlaveCommands.MasterSlaveFinishedPreRollCommand.Execute(null, this);
									
								}
							});
						}
					}
					else if (CommandType.Equals(typeof(RVNodeActionRollVideo)))
					{
						// A roll-video command rolls the pending item, if any, and clears it so it
						// cannot be rolled twice.
						Dispatcher.BeginInvoke((Action) delegate
						{
							// roll the last media
							if (_preRollMedia != null)
							{
								RVMediaBinViewModel viewmodel = (DataContext as RVMediaBinViewModel);
								if (viewmodel != null)
									viewmodel.SetActiveMedia(_preRollMedia, true);
								_preRollMedia = null;
							}
						});

					}
					else if (CommandType.Equals(typeof(RVNodeActionFinishedPreroll)))
					{
						// On finished-preroll this side sends roll-video to the peers and then
						// rolls its own pending item.
						Dispatcher.BeginInvoke((Action) delegate
						{
							RVNodeActionRollVideo commandState = new RVNodeActionRollVideo();
							RVMasterSlaveCommands.MasterSlaveRollVideoCommand.CommandState = commandState;
							RVMasterSlaveCommands.MasterSlaveRollVideoCommand.Execute(null, this);

							// roll the last media
							if (_preRollMedia != null)
							{
								RVMediaBinViewModel viewmodel = (DataContext as RVMediaBinViewModel);
								if (viewmodel != null)
									viewmodel.SetActiveMedia(_preRollMedia, true);
								_preRollMedia = null;
							}
						});
					}
				}
				else if (e.CommandNode != null)
				{
					// The XML form carries the location in a "location" attribute and defaults to
					// an empty string, which has no colon and is therefore ignored.
					XElement CommandNode = e.CommandNode;
					switch (CommandNode.Name.ToString())
					{
						case "RVNodeActionPrerollMediaBinItem":
							string itemLocation = StringHelper.Attribute(CommandNode, "location", "");
							string[] itemLocations = itemLocation.Split(':');
							if (itemLocations.Length == 2)
							{
								Dispatcher.BeginInvoke((Action) delegate
								{
									string[] playlistLocation = itemLocations[0].Split(new char[] {'.'}, StringSplitOptions.RemoveEmptyEntries);
									LeftView.SelectSingleItemAtIndex(playlistLocation);

									int itemIndex = 0;
									if (int.TryParse(itemLocations[1], out itemIndex))
									{
										_preRollMedia = RightView.SelectPlaylistItem(itemIndex, false);

										RVNodeActionFinishedPreroll commandState = new RVNodeActionFinishedPreroll();
										RVMasterSlaveCommands.MasterSlaveFinishedPreRollCommand.CommandState = commandState;
										RVMasterSlaveCommands.MasterSlaveFinishedPreRollCommand.Execute(null, this);
									}
								});
							}
							break;
					}
				}
			}
	

			#endregion Constructors

			#region Events
				/// <summary>
				/// Writes the collapsed state and both column widths into settings; star values are
				/// truncated to int. When the left column is collapsed to zero, the width
				/// remembered in LeftColumn is saved instead, so expanding after a restart brings
				/// back the old width.
				/// </summary>
				public void SaveDimensions()
				{
					var settings = RVProPresenterVisualSettings.GetInstance();
					settings.IsMediaBinHorizontallyCollapsed = ExpanderButton.IsChecked.Value;
					settings.MediaBinColumnsWidthArray = new int[2];

					if (Container.ColumnDefinitions[0].Width.Value != 0)
					{
						settings.MediaBinColumnsWidthArray[0] = (int) Container.ColumnDefinitions[0].Width.Value;
						settings.MediaBinColumnsWidthArray[1] = (int) Container.ColumnDefinitions[1].Width.Value;
					}
					else
					{
						settings.MediaBinColumnsWidthArray[0] = (int) LeftColumn.Value;
						settings.MediaBinColumnsWidthArray[1] = (int) Container.ColumnDefinitions[1].Width.Value;
					}
				}
			#endregion
		
		#region Events
			/// <summary>
			/// Applies saved widths as star values, for example a saved array of 1 and 3 gives the
			/// left column a quarter of the width. When collapsed, the left width goes into
			/// LeftColumn for later restore and the splitter is disabled.
			/// </summary>
			private void SetColumnsWidth()
			{
				RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();

				if (settings.IsMediaBinHorizontallyCollapsed)
				{
					Container.ColumnDefinitions[0].MinWidth = 0d;
					Container.ColumnDefinitions[0].Width = new GridLength(0d, GridUnitType.Star);
					if (settings.MediaBinColumnsWidthArray != null)
					{
						LeftColumn = new GridLength(settings.MediaBinColumnsWidthArray[0], GridUnitType.Star);
						Container.ColumnDefinitions[1].Width = new GridLength(settings.MediaBinColumnsWidthArray[1], GridUnitType.Star);
					}
					if (Splitter != null)
						Splitter.IsEnabled = false;
				}
				else
				{
					if (settings.MediaBinColumnsWidthArray != null)
					{
						Container.ColumnDefinitions[0].Width = new GridLength(settings.MediaBinColumnsWidthArray[0], GridUnitType.Star);
						Container.ColumnDefinitions[1].Width = new GridLength(settings.MediaBinColumnsWidthArray[1], GridUnitType.Star);
					}
					if (Splitter != null)
						Splitter.IsEnabled = true;
				}

				// update UI after data about column size was changed
				ExpanderButton.IsChecked = settings.IsMediaBinHorizontallyCollapsed;
			}

			/// <summary>
			/// Each part is looked up with a cast that yields null when the element is missing or
			/// of another type.
			/// </summary>
			private void GetTemplatedChildren()
			{
				RightView = GetTemplateChild(RightViewName) as RVMediaViewer;
				LeftView = GetTemplateChild(LeftViewName) as RVPlaylistUserControl;
				Splitter = GetTemplateChild(SplitterName) as RVGridSplitter;
				BottomSplitter = GetTemplateChild(BottomSplitterName) as RVGridSplitter;
				ExpanderButton = GetTemplateChild(ExpanderButtonName) as ToggleButton;
				Container = GetTemplateChild(ContainerName) as Grid;
				Header = GetTemplateChild(HeaderName) as Grid;
				MediaBinItemCount = GetTemplateChild(MediaBinItemCountName) as TextBlock;
				MediaBinSortByButton = GetTemplateChild(MediaBinSortByButtonName) as RVMediaBinSortButton;

			}

			/// <summary>
			/// Column widths are applied before the expander handlers are attached, so restoring
			/// the collapsed state does not run the collapse logic. This method also expects
			/// DataContext to already be an RVMediaBinViewModel.
			/// </summary>
			private void AttachEvents()
			{
				SetColumnsWidth();
				
				if (ExpanderButton != null)
				{
					ExpanderButton.Checked += ExpanderButton_Checked;
					ExpanderButton.Unchecked += ExpanderButton_Unchecked;
				}

				if (LeftView != null)
				{
					LeftView.SelectedPlaylistItemChanged += LeftView_SelectedItemChanged;
					LeftView.addFolderData += LeftView_AddFolderData;
					LeftView.UpdatePurchasePlaylist += LeftView_updatePurchasePlaylist;
					LeftView.pasteClipboardData += LeftView_pasteClipboardData;
					LeftView.PlaylistBackgroundColor = (SolidColorBrush)new BrushConverter().ConvertFrom("#333333");
					LeftView.PlaylistTextColor = Brushes.White;
					LeftView.GroupFolderIcon = new Uri("/ProPresenter.UI.Plugin;component/Images/RVIcon_GroupFolder_White.png", UriKind.Relative);
				}
				
				if (Header != null)
				{
					Header.MouseDown += Header_MouseDown;
				}
				
				if (RightView != null)
				{
					RightView.ContextMenuOpening += ContextMenu_ContextMenuOpening;
					RightView.ColumnToHideValueChanged += OnColumnToHideDataChanged;
					RightView.ItemAdded += OnPlaylistItemsChanged;
					RightView.ItemDeleted += OnPlaylistItemsChanged;
					RightView.ActiveItemChanging += RightView_ActiveItemChanging;
					RightView.Loaded += RightView_Loaded;
					// RightView receives this instance's own pool key, described at the field.
					RightView.SetDetectorPoolKey(_detectorPoolKey4MediaBin);
                    RightView.sortOrderChanged += RightView_sortOrderChanged;
					RightView.PreviewMouseDown += RightView_PreviewMouseDown;
				}

				RVMediaBinViewModel viewmodel = DataContext as RVMediaBinViewModel;
				viewmodel.PropertyChanged += MediabinViewModel_PropertyChanged;
			}


			/// <summary>
			/// Sends a preroll command whenever the active media changes, and refreshes the sort
			/// caption when the sort id changes.
			/// </summary>
			void MediabinViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
			{
				RVMediaBinViewModel viewModel = sender as RVMediaBinViewModel;
				switch (e.PropertyName)
				{
					case "ActiveMedia":
						PrepareMasterSlaveMediaBinSelectionCommand(viewModel.ActiveMedia);
						break;
					case "SelectedSortMethodId":
						UpdateSortModeText();
						break;
				}

			}


			/// <summary>
			/// Copies the hidden-column data from the grid that raised the event into the view
			/// model; the sender is expected to be an RVDataGrid.
			/// </summary>
			private void OnColumnToHideDataChanged(object sender, EventArgs e)
			{
				RVDataGrid rvDataGrid = sender as RVDataGrid;
				RVMediaBinViewModel binViewModel = DataContext as RVMediaBinViewModel;
				binViewModel.ColumnToHideData = rvDataGrid.ColumnsToHide;
			}

			private void LeftView_pasteClipboardData()
			{
				RightView.PasteClipboardData();
			}

			/// <summary>
			/// Keeps only the files that fit the left view's document type: audio files for Audio
			/// and media files for Media. For any other type no file passes, because isValidFile
			/// starts false and is never set.
			/// </summary>
			private void LeftView_updatePurchasePlaylist(RVPlaylist purchasedPlaylist, List<string> fileFullPath)
			{
				
                List<string> purchasedFiles = new List<string>();
                bool isValidFile = false;
                foreach (string filename in fileFullPath)
				{
					switch (LeftView.DocumentType)
					{
						case RVPlaylistDocumentType.Audio:
                            isValidFile = RVFilterString.IsAudioFile(filename);
							break;
						case RVPlaylistDocumentType.Media:
                            isValidFile = RVFilterString.IsMediaFile(filename);
							break;
					}
                    if (isValidFile)
                        purchasedFiles.Add(filename);
				}
                if (purchasedFiles.Count > 0)
				{
					// The new thread only queues the import; ImportPurchaseMediaCollection itself
					// runs on the dispatcher thread at Background priority, so the UI stays
					// responsive while the import is pending.
					ThreadStart threadSafeAddMethod = delegate
						{
							Dispatcher.BeginInvoke(
								new Action<List<string>, RVPlaylist>
									(RightView.ImportPurchaseMediaCollection),
								DispatcherPriority.Background, purchasedFiles, purchasedPlaylist);
						};
					new Thread(threadSafeAddMethod).Start();
				}
			}
			
			/// <summary>
			/// A folder is expanded through the extension filter list. A single file is added when
			/// its extension appears in the filter string, it is not hidden, and its name does not
			/// start with a dot.
			/// </summary>
			private void LeftView_AddFolderData(string path, RVPlaylist targetPlaylist)
			{
				string filters;
				filters = string.Empty;
				filters = "*.gif;*.jpg;*.jpeg;*.png;*.bmp;*.dib;*.tif;*.wmf;*.ras;*.eps;*.pcx;*.pcd;*.tga;";
				filters +="*.avi;*.mpg;*.mpeg;*.mov;*.qt;*.wmv;*.mp4;*.FLV;*.vob;*.asf;*.m4v;*.dv;*.3gp;*.3g2;*.3gp2;*.m2v";
				List<string> fileNames = new List<string>();
						
				if (Directory.Exists(path))
				{
					fileNames = RVHelper.GetMatchedFiles(path, filters);
				}
				else
				{
					string extension = Path.GetExtension(path);
							
						if (filters.ToLower().Contains(extension.ToLower()))
						{
							FileInfo fInfo = new FileInfo(path);
							if (((fInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden) && (!fInfo.Name.StartsWith(".")))
								fileNames.Add(path);
						}
				}
				if (fileNames.Count > 0)
				{
					// A copy of the list is passed, so the queued import does not share the list
					// built here.
					ThreadStart threadSafeAddMethod = delegate
						{
							Dispatcher.BeginInvoke(
								new Action<List<string>, RVPlaylist>
									(RightView.ImportMediaCollection), 
								DispatcherPriority.Background, new List<string>(fileNames), targetPlaylist);
						};
					new Thread(threadSafeAddMethod).Start();
				}
			}

			private void ContextMenu_ContextMenuOpening(object sender, ContextMenuEventArgs e)
			{
				e.Handled = false;
			}

			private void RightView_PreviewMouseDown(object sender, MouseButtonEventArgs e)
			{
				RightView.Focus();
			}

		/// <summary>
		/// Builds the location string for the item and sends it as a preroll command. For example,
		/// item 4 of child 1 of top-level playlist 2 gives "2.1:4", and an item missing from the
		/// default view is sent as index 0.
		/// </summary>
		private void PrepareMasterSlaveMediaBinSelectionCommand(IRVPlaylistItem playlistItem)
		{
			if (playlistItem != null && playlistItem.ParentPlaylist != null)
			{
				string playlistLocation = FindParentPlaylistIndex(playlistItem.ParentPlaylist);
			
				// The index is taken from the default collection view, so it follows the current
				// sort order and filter rather than the underlying list order.
				CollectionView collectionView = CollectionViewSource.GetDefaultView(playlistItem.ParentPlaylist.PlaylistItems) as CollectionView;
				int itemIndex = collectionView.IndexOf(playlistItem);
				string itemLocation = playlistLocation + ":" + (itemIndex >= 0 ? itemIndex.ToString() : "0");					

				RVNodeActionPrerollMediaBinItem commandState = new RVNodeActionPrerollMediaBinItem();
				commandState._location = itemLocation;
				RVMasterSlaveCommands.MasterSlavePrerollMediaBinItemCommand.CommandState = commandState;
				RVMasterSlaveCommands.MasterSlavePrerollMediaBinItemCommand.Execute(null, this);
			}
		}

		/// <summary>
		/// Recurses up to the top-level playlist and then appends each child index with a dot, for
		/// example top-level 2 with child 1 gives "2.1".
		/// </summary>
		private string FindParentPlaylistIndex(RVPlaylist rVPlaylist)
		{
			string playlistLocation = string.Empty;
			
			if (rVPlaylist.ParentPlaylist != null)
			{
				string parentLocation = FindParentPlaylistIndex(rVPlaylist.ParentPlaylist);
				playlistLocation = parentLocation + "." + rVPlaylist.ParentPlaylist.PlayLists.IndexOf(rVPlaylist).ToString();
			}
			else
			{
				playlistLocation = rVPlaylist.ParentPlaylistDocument.Playlists.IndexOf(rVPlaylist).ToString();
			}
			return playlistLocation;
		}

			/// <summary>
			/// Hit-tests RightView at a point in RightView's own coordinates and returns the
			/// playlist item bound to the element hit, or null.
			/// </summary>
			private IRVPlaylistItem GetItemAtLocation(Point location)
			{
				IRVPlaylistItem returnValue = null;
				
				HitTestResult hitTestResult = VisualTreeHelper.HitTest(RightView, location);
				if (hitTestResult != null && (hitTestResult.VisualHit is FrameworkElement))
				{
					object dataContext = ((FrameworkElement)hitTestResult.VisualHit).DataContext;
					if (dataContext is IRVPlaylistItem)
					{
						returnValue = (IRVPlaylistItem) dataContext;
					}
				}
				else
				{
					returnValue = null;
				}
				return returnValue;
			}
            /// <summary>
            /// Maps a detail-view column index to a sort method id: 3 to 2 (name), 5 to 3 (path), 7
            /// and 8 to 4 and 5, and 10 to 12 to 6 to 8. Other indices pass through unchanged.
            /// GetDetailViewColumnIndex is the reverse mapping.
            /// </summary>
            private void RightView_sortOrderChanged(int iColIndex)
            {
                RVMediaBinViewModel viewmodel = DataContext as RVMediaBinViewModel;
                switch (iColIndex)
                {
                    case 3:
                        iColIndex = 2;
                        break;
                    case 5:
                        iColIndex = 3;
                        break;
                    case 7:
                        iColIndex = iColIndex - 3;
                        break;
                    case 8:
                        iColIndex = iColIndex - 3;
                        break;
                    case 10:
                        iColIndex = iColIndex - 4;
                        break;
                    case 11:
                        iColIndex = iColIndex - 4;
                        break;
                    case 12:
                        iColIndex = iColIndex - 4;
                        break;
                }
               
                hassortchanged = false;
                viewmodel.SelectedSortMethodId = iColIndex;
               
                ICollectionView viewsource = CollectionViewSource.GetDefaultView(RightView.Playlist.PlaylistItems);
                // With exactly one sort description, the opposite of the view's current direction
                // is stored; for example, Ascending in the view is saved as Descending.
                if (viewsource.SortDescriptions.Count == 1)
                {
                    RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
                    settings.MediabinSortingColumnIndex = iColIndex;
                    settings.MediabinSortingDirection = viewsource.SortDescriptions[0].Direction == System.ComponentModel.ListSortDirection.Ascending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending;
                }
            }

            /// <summary>
            /// In detail mode the sort button is hidden. The arrow for the saved column is placed
            /// once after each DoSort, using the hassortchanged flag that DoSort sets and this
            /// method clears.
            /// </summary>
            private void RightView_LayoutUpdated(object sender, EventArgs e)
            {
                if (RightView.PreviewMode == PreviewMode.Detail)
                {
                    MediaBinSortByButton.Visibility = Visibility.Hidden;
                    if (hassortchanged == true)
                    {
                        hassortchanged = false;
                        RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
                        int iDetailColIndex = GetDetailViewColumnIndex(settings.MediabinSortingColumnIndex);
                        RightView.SetSortingArrowOnDetailView(iDetailColIndex, settings.MediabinSortingDirection);
                    }
                }
                else
                    MediaBinSortByButton.Visibility = Visibility.Visible;
            }

            /// <summary>
            /// Reverse of the mapping in RightView_sortOrderChanged, for example sort id 5
            /// (duration) gives detail column 8; ids 0 and 1 are returned unchanged.
            /// </summary>
            private int GetDetailViewColumnIndex(int sortfieldindex)
            {
                switch (sortfieldindex)
                {
                    case 2:
                        sortfieldindex = 3;
                        break;
                    case 3:
                        sortfieldindex = 5;
                        break;
                    case 4:
                        sortfieldindex = sortfieldindex + 3;
                        break;
                    case 5:
                        sortfieldindex = sortfieldindex + 3;
                        break;
                    case 6:
                        sortfieldindex = sortfieldindex + 4;
                        break;
                    case 7:
                        sortfieldindex = sortfieldindex + 4;
                        break;
                    case 8:
                        sortfieldindex = sortfieldindex + 4;
                        break;
                }
                return sortfieldindex;
            }

            private void DoSort(int sortType)
            {
                // sortType, 0: Manually, 1: By Type, 2: By Name, 3: By Path, 4: By Kind, 5: By Duration, 6: By Format
                string[] progpropname = { "Index", "MediaCueItem.MediaType", "Name", "Path", "MediaCueItem.MediaExtension", "Duration", "MediaCueItem.Format", "Duration","Manufacture" };//0: Manually; 1: By Type; 2: By Name; 3: By Path; 4: By Kind; 5: By Duration; 6: By Format; 7: By Sun Time; 8: By Producer

                RVMediaBinViewModel viewmodel = DataContext as RVMediaBinViewModel;
                if (RightView != null && RightView.Playlist != null)
                {
                    // The default view of the playlist items is assumed to be a
                    // ListCollectionView; the cast throws otherwise.
                    System.Windows.Data.ListCollectionView lcv = (System.Windows.Data.ListCollectionView)CollectionViewSource.GetDefaultView(RightView.Playlist.PlaylistItems);
                    switch (viewmodel.SelectedSortMethodId)
                    {
                        // Name sorting uses a custom comparer instead of a SortDescription, so
                        // SortDescriptions are cleared first. Choosing the same id again reverses
                        // the direction, and a different id starts Ascending.
                        case 2:
                            if (viewmodel.SelectedSortMethodId == sortType)
                                _sordirection = _sordirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                            else
                                _sordirection = ListSortDirection.Ascending;

                            lcv.SortDescriptions.Clear();
                            lcv.CustomSort = new RVSortNaturally(_sordirection);
                            break;
                        default:
                            // Id 0 is never toggled and always sorts by Index ascending, which
                            // keeps the manual order.
                            if (viewmodel.SelectedSortMethodId == sortType && viewmodel.SelectedSortMethodId != 0)
                                _sordirection = _sordirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                            else
                                _sordirection = ListSortDirection.Ascending;

                            lcv.SortDescriptions.Clear();
                            lcv.SortDescriptions.Add(new SortDescription(progpropname[viewmodel.SelectedSortMethodId], _sordirection));
                            break;
                    }
                    hassortchanged = true;
                    RightView.SetSortingInformation(lcv); // Update arrow for Sorting
                }

				UpdateItemCountText();
            }

			private void RightView_ActiveItemChanging(object activeItem)
			{
				MoveActiveSlide(activeItem);
			}

			/// <summary>
			/// Activates the item in the view model and scrolls to it. As a slave with at least one
			/// connected and available peer, the roll is deferred: the item is stored in
			/// _preRollMedia until the finished-preroll or roll-video command arrives. Otherwise it
			/// rolls at once and any pending item is dropped.
			/// </summary>
			public void MoveActiveSlide(object activeItem)
			{
				var viewModel = DataContext as RVMediaBinViewModel;
				if (viewModel != null && activeItem is RVMediaPlaylistItem)
				{
					RVPreferencesNetwork preferencesNetwork = RVPreferencesNetwork.GetInstance();
					bool rollActiveMedia = true;
					if (preferencesNetwork.MasterSlaveMode == RVMasterSlaveMode.Slave)
					{
						// Check to see if we should delay the roll by sending the preroll master slave command
						if (preferencesNetwork.SlaveCollection.Any(item => item.IsConnected && item.IsAvailable))
						{
							// dont about to roll active media on memory
							rollActiveMedia = false;
						}
					}
					
					viewModel.SetActiveMedia((RVMediaPlaylistItem)activeItem, rollActiveMedia);
					RightView.MoveScroll(viewModel.ActiveMedia);

					if (rollActiveMedia)
						_preRollMedia = null;
					else
						_preRollMedia = (RVMediaPlaylistItem)activeItem;

					// Sent in both cases, so peers always learn the new selection.
					PrepareMasterSlaveMediaBinSelectionCommand(activeItem as RVMediaPlaylistItem);
				}
			}

			/// <summary>
			/// A double click on the header runs the switch-background-bin command.
			/// </summary>
			private void Header_MouseDown(object sender, MouseButtonEventArgs e)
			{
				if (e.ClickCount == 2)
				{
					RVApplicationCommands.SwitchBackgroundBinCommand.Execute(null, this);
				}
			}
			
			/// <summary>
			/// Saves the zoom value right away on every change.
			/// </summary>
			private void ZoomControl_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
			{
				if (RightView != null)
				{
					RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
					if (settings != null)
					{
						settings.MediabinZoomPosition = RightView.ZoomControl.Value;
						settings.SaveSettings();
					}
				}
			}

			/// <summary>
			/// The saved zoom is applied only when it lies strictly between the control's minimum
			/// and maximum. The change handler is attached afterwards, so restoring does not save
			/// again.
			/// </summary>
			private void RightView_Loaded(object sender, RoutedEventArgs e)
			{
				if (RightView != null)
				{
					RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
					if (settings != null)
					{
						// load smoothly the last save position in percent
						double zoom = settings.MediabinZoomPosition;
						if (zoom < RightView.ZoomControl.Maximum && zoom > RightView.ZoomControl.Minimum)
						{
							RightView.ZoomControl.Value = zoom;
						}
					}
				
					RightView.ZoomControl.ValueChanged += ZoomControl_ValueChanged;
				}
			}

			public void ImportBackgroundFromFileCommand_Executed(object sender, ExecutedRoutedEventArgs e)
			{
				RightView.AddItemFromFile();
				e.Handled = true;
			}

			public void ImportBackgroundFromFolderCommand_Executed(object sender, ExecutedRoutedEventArgs e)
			{
				RightView.AddItemFromFolder();
				e.Handled = true;
			}

			public void NextBackgroundExecuted(object sender, ExecutedRoutedEventArgs e)
			{
				MoveToBackground(1);
				e.Handled = true;
			}

			public void PreviousBackgroundExecuted(object sender, ExecutedRoutedEventArgs e)
			{
				MoveToBackground(-1);
				e.Handled = true;
			}

			/// <summary>
			/// Steps by direction through the selected playlist in its current view order, for
			/// example from index 2 with direction 1 to index 3. Stepping past either end does
			/// nothing; with no active media the first item is taken. This uses the layout view
			/// model's media bin, not this control's DataContext.
			/// </summary>
			private void MoveToBackground(int direction)
			{
				RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
				object activeItem = null;
				if (layoutViewModel.MediaBinVM.ActiveMedia != null)
				{
					CollectionView collectionView = CollectionViewSource.GetDefaultView(layoutViewModel.MediaBinVM.SelectedPlaylist.PlaylistItems) as CollectionView;
					int activeIndex = collectionView.IndexOf(layoutViewModel.MediaBinVM.ActiveMedia);
					if (activeIndex >= 0 && activeIndex < collectionView.Count)
					{
						int nextIndex = activeIndex + direction;
						if (nextIndex >= 0 && nextIndex < collectionView.Count)
						{
							activeItem = collectionView.GetItemAt(nextIndex);
						}
					}
				}
				else
				{
					CollectionView collectionView = CollectionViewSource.GetDefaultView(layoutViewModel.MediaBinVM.SelectedPlaylist.PlaylistItems) as CollectionView;
					if (collectionView.Count > 0)
						activeItem = collectionView.GetItemAt(0);
				}

				if (activeItem != null)
					MoveActiveSlide(activeItem);
			}

			/// <summary>
			/// Refreshes the count text and item count after items are added or deleted, only once
			/// the left view exists.
			/// </summary>
			private void OnPlaylistItemsChanged(object sender, EventArgs e)
			{
				if (LeftView != null)
				{
					UpdateViewModel();
					UpdateItemCountText();
				}
			}

			/// <summary>
			/// Walks up the logical tree while the item's Tag is a leaf playlist, and returns the
			/// first item whose Tag is not a playlist or not a leaf, or null when it runs out of
			/// tree items.
			/// </summary>
			private RVTreeViewItem FindParent(RVTreeViewItem item)
			{
				RVTreeViewItem parent = item;
				while (parent != null)
				{
					var playlist = parent.Tag as RVPlaylist;
					if (playlist == null)
						break;
					if (!playlist.IsLeaf)
						break;
					DependencyObject parentObject = LogicalTreeHelper.GetParent(parent);
					parent = parentObject as RVTreeViewItem;
				}
				return parent;
			}

			/// <summary>
			/// Only the first selected playlist is shown as Playlist, while the full list goes to
			/// Playlists. An empty selection clears the right view and gives it an empty
			/// collection.
			/// </summary>
			private void LeftView_SelectedItemChanged(object sender, EventArgs e)
			{
				SelectedPlaylistChangedEventArgs args = e as SelectedPlaylistChangedEventArgs;
				if (args != null && args.NewValue != null)
				{
					List<RVPlaylist> playlists = args.NewValue;
					if (playlists.Count > 0)
					{
						RVPlaylist activePlaylst = playlists[0];
						// dispose all data in pool
						RVMediaDescription.ClearAsyncPool(RightView);
						RVMediaDescription.StartPooling(RightView, null, null);
						RightView.Playlist = playlists[0];
						// Tag playlists rebuild their tagged items before being loaded.
						if (RightView.Playlist is RVTagPlaylist)
						{
							RVTagPlaylist tag = (RVTagPlaylist) RightView.Playlist;
							tag.RefreshTaggedMedia();
						}
						RightView.Playlists = playlists;
						RightView.LoadPlaylist();
						UpdateItemCountText();
						RVMediaDescription.StopPooling(RightView);

						UpdateViewModel();

						RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
						RVMediaBinViewModel viewModel = DataContext as RVMediaBinViewModel;

						if (RightView.Playlist != null)
						{
							// Restores the saved sort id and direction; DoSort then toggles the
							// direction once, as described at SortByCommand_Executed.
							viewModel.SelectedSortMethodId = settings.MediabinSortingColumnIndex;
                            _sordirection = settings.MediabinSortingDirection == System.ComponentModel.ListSortDirection.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending;
							DoSort(viewModel.SelectedSortMethodId);
						}
						viewModel.SelectedPlaylist = activePlaylst;
					}
					else
					{
						RightView.Playlist = null;
						RightView.Playlists = playlists;
						RightView.CollectionView = new RVObservableCollection<IRVPlaylistItem>();
					}
				}
			}
			
			private void RemoveDuplicateTaggedItem(RVPlaylist rVPlaylist)
			{
				RVTagPlaylist tagPlaylist = rVPlaylist as RVTagPlaylist;

				RVObservableCollection<IRVPlaylistItem> playlistItem = tagPlaylist.PlaylistItems;
				// Collects every item whose Name is shared with at least one other item in the tag
				// playlist.
				List<IRVPlaylistItem> duplicateItems =  playlistItem.GroupBy(x => x.Name)
				  .Where(grp => grp.Count() > 1)
				  .SelectMany(x => x).ToList();


				for (int index = 0; index < duplicateItems.Count - 1; index++)
				{
					playlistItem.Remove(duplicateItems[index]);
				}
			}
			
			/// <summary>
			/// Writes the count text, and assigns SearchText to itself so its setter runs again
			/// with the current text.
			/// </summary>
			private void UpdateViewModel()
			{
				RVMediaBinViewModel mediaBinViewModel = DataContext as RVMediaBinViewModel;
				if (mediaBinViewModel != null && RightView.Playlist != null)
				{
					mediaBinViewModel.ItemsCountString = "Contains " + RightView.Playlist.PlaylistItems.Count + " items ";
				}
				RightView.SearchText = RightView.SearchText;
			}

			/// <summary>
			/// Remembers the current left width in pixels, as a GridLength made from ActualWidth,
			/// then collapses the column to zero star width and drops its minimum so it can shrink
			/// fully.
			/// </summary>
			private void ExpanderButton_Checked(object sender, RoutedEventArgs e)
			{
				LeftWidth = LeftView.ActualWidth;
				GridLengthConverter cv = new GridLengthConverter();
				LeftColumn = (GridLength) cv.ConvertFrom(LeftView.ActualWidth);
				Container.ColumnDefinitions[0].MinWidth = 0d;
				Container.ColumnDefinitions[0].Width = new GridLength(0d, GridUnitType.Star);
			}

			/// <summary>
			/// Restores the remembered width and sets a 100 pixel minimum so the column cannot be
			/// dragged closed.
			/// </summary>
			private void ExpanderButton_Unchecked(object sender, RoutedEventArgs e)
			{
				Container.ColumnDefinitions[0].Width = LeftColumn;
				Container.ColumnDefinitions[0].MinWidth = 100d;
			}

			/// <summary>
			/// Uses the singular caption only for exactly one item; zero and larger counts use the
			/// plural caption.
			/// </summary>
			private void UpdateItemCountText()
			{
				if (RightView.CollectionView.Count == 1)
				{
					MediaBinItemCount.Text = @"1 " + PluginResources.CAPTION_ITEM;
				}
				else
				{
					MediaBinItemCount.Text = RightView.CollectionView.Count.ToString() + @" " + PluginResources.CAPTION_ITEMS;
				}
			}
		#endregion Events

            public delegate void SelectedItemChangedHandler(object selectedItem);

	}
}
