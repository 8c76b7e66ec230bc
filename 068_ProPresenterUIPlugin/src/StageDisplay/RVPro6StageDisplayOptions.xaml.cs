using System;
using System.Net;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin;
using ProPresenter.Common;
using ProPresenter.BO.RenderingEngine.PCO;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.PCO;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.UI.Plugin.StageDisplay
{
    /// <summary>
    /// Interaction logic for RVPro6StageDisplayOptions.xaml
    /// </summary>
    public partial class RVPro6StageDisplayOptions : UserControl
    {
        /// <summary>
        /// Format slots: {0} is the plan id, {1} is the theme word, always "light" or "dark" as
        /// built in this class. Example: plan 123 with the dark theme gives
        /// ".../live/123?version=3&amp;layout=countdown&amp;theme=dark&amp;toolbar_enabled=false".
        /// </summary>
        public const string _basePcoUrl = "https://www.velrerelonline.com/live/{0}?version=3&layout=countdown&theme={1}&toolbar_enabled=false";
        #region Properties

        /// <summary>
        /// This is the property that reference the RVStageDisplayDocument initialized in the constructor.
        /// The RVStageDisplayDocument is singleton initialized using GetInstance() static method.
        /// </summary>
        public RVStageDisplayDocument StageDisplayDocument
        {
            get { return _stageDisplayDocument; }
            private set { _stageDisplayDocument = value; }
        }

        private RVStageDisplayDocument _stageDisplayDocument;

        //The ViewModel instance to bind against the view
        private RVPro6StageDisplayViewModel _stageDisplayVM;
        /// <summary>
        /// Shared by GetInstance, so every caller of GetInstance gets the same panel, and the
        /// fields below outlive any one showing of it.
        /// </summary>
        private static RVPro6StageDisplayOptions _instance;
        //Host the link of the PCO
        private string _pcoUrl;
        //The PCO plan shown in the stage display
        private RVPCOPlaylist _pcoLivePlaylist;
        /// <summary>
        /// Holds the last built countdown link. It is only copied into the current layout's PCO
        /// item; clearing it here does not clear the item's own url.
        /// </summary>
        public string PcoUrl 
        {
            get { return _pcoUrl; }
            set { _pcoUrl = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public RVPro6StageDisplayOptions()
        {
            //Initialize component
            InitializeComponent();
          
            //Initialize Stage Display document
            StageDisplayDocument = RVStageDisplayDocument.GetInstance();

            //Initialize the ViewModel
            _stageDisplayVM = RVPro6StageDisplayViewModel.GetInstance();

            //Change the DataContext
            this.DataContext = _stageDisplayVM;

            //Enable control event
            this.Loaded += new RoutedEventHandler(RVPro6StageDisplayOptions_Loaded);
            this.Unloaded += new RoutedEventHandler(RVPro6StageDisplayOptions_Unloaded);

            // Preview (tunneling) event, so the layout is stored and saved on every left click
            // inside the panel, even when the clicked child handles the click itself.
            this.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(RVPro6StageDisplay_MouseLeftButtonDown);
            
            //Set the selected item in the combobox
            cmbStripLeadingZeros.SelectedValue = _stageDisplayVM.CurrentLayout.StripLeadingZero;

            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
            bool isLightSchemeDefault = visualSettings.IsPCOLiveSchemeLight;
            // Called before the plan checks because it also sets the Light/Dark selection, so the
            // combo box matches the saved scheme even when no url is built.
            string pcoBackgroundSchemeString = PCOBackgroundColorSetter(isLightSchemeDefault);

            //We set the PcoWebBrowserUrl only if there is a planning id
            //First Step check the RVPCOManager Selected PCOPlaylist
            RVPCOPlaylist pcoPlaylist = RVPCOManager.GetInstance().CurrentPCOPlaylist;

            //In Pro6, we display PCO only when there is a Plan active
            if (pcoPlaylist != null)
            {
                //Set the Url for the web rendered here in the Stage Display Option
                _stageDisplayVM.CurrentLayout.PCOItem.PcoWebBrowserUrl = string.Format(_basePcoUrl, pcoPlaylist.PcoPlanId, pcoBackgroundSchemeString);
                
                // Kept so a later theme change can rebuild the url for this same plan without
                // asking the manager again.
                _pcoLivePlaylist = pcoPlaylist;
                //Set the PCO displayed item to that one
            }
            else
            {
                //Second Step, check also RVVisualSettings for this pco planid in case the user is not connected to the internet
                //But has the PCOId.
                RVProPresenterVisualSettings visualProSettings = RVProPresenterVisualSettings.GetInstance();
                // A saved plan id of -1 or 0 counts as "no plan", and then the url is left as it
                // was.
                if (pcoPlaylist == null && visualProSettings.PCOID != -1 && visualProSettings.PCOID != 0)
                {
                    // Unlike the Loaded handler, this runs without checking internet access or
                    // login, so a layout can get a url from the saved plan id alone.
                    _stageDisplayVM.CurrentLayout.PCOItem.PcoWebBrowserUrl = string.Format(_basePcoUrl, visualProSettings.PCOID, pcoBackgroundSchemeString);
                }
            }
        }
        
        /// <summary>
        /// Besides returning the theme word, this moves LightDarkDisplayOption, which raises its
        /// SelectionChanged handler and so writes the scheme back to the visual settings and flags
        /// it as changed.
        /// </summary>
        public string PCOBackgroundColorSetter(bool isLightScheme)
        {
            string pcoBackgroundScheme=string.Empty;
            if (isLightScheme)
            {
                LightDarkDisplayOption.SelectedIndex = 0;
                pcoBackgroundScheme = "light";
            }
            else
            {
                LightDarkDisplayOption.SelectedIndex = 1;
                pcoBackgroundScheme = "dark";
            }
            return pcoBackgroundScheme;
        }
        #endregion
       

        #region Static method
        /// <summary>
        /// This is the singleton instance initialization method.
        /// </summary>
        /// <returns></returns>
        public static RVPro6StageDisplayOptions GetInstance()
        {
            // Lazy and unlocked; safe only when it is called on the UI thread, which the WPF
            // control needs anyway.
            if (_instance == null)
            {
                _instance = new RVPro6StageDisplayOptions();
            }

            return _instance;
        }

        #endregion

        #region Event handler

        /// <summary>
        /// Leaving the panel stores the selected layout as current and saves, the same steps as a
        /// mouse click, so edits survive closing the panel.
        /// </summary>
        private void RVPro6StageDisplayOptions_Unloaded(object sender, RoutedEventArgs e)
        {
            if (_stageDisplayVM.CurrentLayout != null)
            {
                _stageDisplayDocument.Current = _stageDisplayVM.CurrentLayout;
            }

            //Save the stage display settings
            _stageDisplayDocument.SaveStageDisplaySettings();

            // An empty url lets the next Loaded rebuild and reapply the link from the current
            // plan.
            PcoUrl = ""; //Reset the PcoUrl to force a reload of the PCO content so it sync up with the collection
        }

        /// <summary>
        /// User control Loaded event handler.
        /// When the user is logged in to PCO, sets the PCO Live url of the current layout
        /// from the active plan or from the plan stored in the visual settings.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RVPro6StageDisplayOptions_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The whole refresh is skipped when offline, so the layout keeps whatever url it
                // had before.
                if (RVInternetAccessChecks.IsInternetAvailable())
                {
                    RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
                    bool isLightSchemeDefault = visualSettings.IsPCOLiveSchemeLight;
                    string pcoBackgroundSchemeString = PCOBackgroundColorSetter(isLightSchemeDefault);

                    //We set the PcoWebBrowserUrl only if there is a planning id
                    RVPCOServiceManager manager = RVPCOServiceManager.GetInstance();
                    // Without a login no url is built, even when a saved plan id exists.
                    if (manager.IsUserLogin)
                    {
                        //First Step check the RVPCOManager Selected PCOPlaylist
                        RVPCOPlaylist pcoPlaylist = RVPCOManager.GetInstance().CurrentPCOPlaylist;

                        //In Pro6, we display PCO only when there is a Plan active
                        if (pcoPlaylist != null)
                        {
                            //Set the Url for the web rendered here in the Stage Display Option
                            PcoUrl = string.Format(_basePcoUrl, pcoPlaylist.PcoPlanId, pcoBackgroundSchemeString);

                            //Set the PCO displayed item to that one
                            if (_stageDisplayDocument != null) //We must not change the output here
                                _stageDisplayDocument.Current.PCOItem.PcoWebBrowserUrl = PcoUrl;
                        }
                        else
                        {
                            //Second Step, check also RVVisualSettings for this pco planid in case the user is not connected to the internet
                            //But has the PCOId.
                            RVProPresenterVisualSettings visualProSettings = RVProPresenterVisualSettings.GetInstance();
                            // The null check repeats the else branch condition; only the saved id
                            // test decides here. -1 and 0 both mean no saved plan.
                            if (pcoPlaylist == null && visualProSettings.PCOID != -1 && visualProSettings.PCOID != 0) 
                            {
                                PcoUrl = string.Format(_basePcoUrl, visualProSettings.PCOID, pcoBackgroundSchemeString);

                                //Set the PCO displayed item to that one

                                if (_stageDisplayDocument != null) //We must not change the output here
                                    _stageDisplayDocument.Current.PCOItem.PcoWebBrowserUrl = PcoUrl;
                            }
                        }
                    }
                }
            }
            catch (WebException)
            {
                // Network failures only show a message, so a lost connection does not crash the
                // panel load.
                RVInternetAccessChecks.DisplayInternetMessage();
            }
            catch (Exception exc)
            {
                RVLogManager.Logger.Error(exc.ToString());
                // Any other error is logged and then rethrown with its stack kept.
                throw;
            }
        }


        /// <summary>
        /// User control Mouse Down event handler.
        /// Stores the current layout in the stage display document and saves the stage display settings.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RVPro6StageDisplay_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (_stageDisplayVM.CurrentLayout != null)
            {
                _stageDisplayDocument.Current = _stageDisplayVM.CurrentLayout;                    
            }

            //Save the stage display settings
            _stageDisplayDocument.SaveStageDisplaySettings();

        }


        #endregion

        #region UI event handler

        /// <summary>
        /// Reset Button Click event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResetButton_Click(object sender, RoutedEventArgs e)
        {
            //Reset the layout
            _stageDisplayDocument.ResetLayout(_stageDisplayVM.CurrentLayout);
        }

        /// <summary>
        /// Lets the operator pick a plan; picks the theme from the combo box, not the saved
        /// setting, so the current selection wins.
        /// </summary>
        private void SelectPCOPlaylist_Click(object sender, RoutedEventArgs e)
        {
            RVPCOManager pcoManager = RVPCOManager.GetInstance();
            _pcoLivePlaylist = pcoManager.OpenPlanStageDisplayBrowserDialog();

            // A cancelled dialog returns null and leaves the url, saved plan and manager state
            // unchanged.
            if (_pcoLivePlaylist != null) 
            {
                if (LightDarkDisplayOption.SelectedIndex == 0)
                {
                    PcoUrl = string.Format(_basePcoUrl, _pcoLivePlaylist.PcoPlanId, "light");
                }
                else
                {
                    PcoUrl = string.Format(_basePcoUrl, _pcoLivePlaylist.PcoPlanId, "dark");
                }

                RVPCOLive.GetInstance().CurrentPCOItem = _pcoLivePlaylist;

                //Adjust the visual setting
                RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
                // The id and name are saved so the plan can be reused from the visual settings
                // when no plan is active.
                visualSettings.PCOID = _pcoLivePlaylist.PcoPlanId;
                visualSettings.PCOName = _pcoLivePlaylist.Name;

                // Makes the picked plan the active one, so the next Loaded and construction use it
                // ahead of the saved id.
                pcoManager.CurrentPCOPlaylist = _pcoLivePlaylist;

                //Set the PCO displayed item to that one
                if (_stageDisplayDocument != null) //We must not change the output here
                        _stageDisplayDocument.Current.PCOItem.PcoWebBrowserUrl = PcoUrl;
            }
			}

			/// <summary>
			/// Also runs when PCOBackgroundColorSetter changes the selection, not only when the
			/// operator does.
			/// </summary>
			private void LightDarkDisplayOption_SelectionChanged(object sender, RoutedEventArgs e)
			{
				RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();

				if (LightDarkDisplayOption.SelectedIndex == 0)
				{
					visualSettings.IsPCOLiveSchemeLight = true;
				}
				else
				{
					visualSettings.IsPCOLiveSchemeLight = false;
				}
				// Set before the internet check, so the change is flagged even when offline and
				// the url is not rebuilt.
				RVPCOManager.GetInstance().IsPCOLiveBackgroundSchemeChanged = true;
				try
				{
					if (RVInternetAccessChecks.IsInternetAvailable())
					{
						//Take it from the plan if plan exists, otherwise take it from the Preference File
						//Last remaining case, there is no selected plan but there are a previously used plan

						if (_pcoLivePlaylist != null)
						{
							// The plan picked in this panel or taken at construction has priority
							// over the saved id.
							if (LightDarkDisplayOption.SelectedIndex == 0)
							{
								PcoUrl = string.Format(_basePcoUrl, _pcoLivePlaylist.PcoPlanId, "light");
							}
							else
							{
								PcoUrl = string.Format(_basePcoUrl, _pcoLivePlaylist.PcoPlanId, "dark");
							}

							// Keeps the saved plan in step with the plan this panel is showing.
							visualSettings.PCOID = _pcoLivePlaylist.PcoPlanId;
							visualSettings.PCOName = _pcoLivePlaylist.Name;
						}

						// With no plan and no valid saved id, PcoUrl keeps its old value and that
						// value is still copied to the layout below.
						if (_pcoLivePlaylist == null)
						{
							int pcoIdFromVisualSettings = visualSettings.PCOID;
							if (pcoIdFromVisualSettings != -1 && pcoIdFromVisualSettings != 0)
							{

								if (LightDarkDisplayOption.SelectedIndex == 0)
								{
									PcoUrl = string.Format(_basePcoUrl, pcoIdFromVisualSettings, "light");
								}
								else
								{
									PcoUrl = string.Format(_basePcoUrl, pcoIdFromVisualSettings, "dark");
								}

							}
						}

						//Set the PCO displayed item to that one
						if (_stageDisplayDocument != null) //We must not change the output here
							_stageDisplayDocument.Current.PCOItem.PcoWebBrowserUrl = PcoUrl;

					}
				}
				catch (WebException)
				{
					// Same offline handling as Loaded: a message only, nothing is rethrown.
					RVInternetAccessChecks.DisplayInternetMessage();
				}
				catch (Exception exc)
				{
					RVLogManager.Logger.Error(exc.ToString());
					// Other errors are logged and rethrown.
					throw;
				}
        }

        /// <summary>
        /// Add layout button click event handler.
        /// This creates a new layout and adds it to the collection of layouts.
        /// It does this by:
        /// - Generating a new layout name/Caption
        /// - Adding the new layout settings to the stage display document
        /// - The new layout is added into the UI using the RVPro6StageDisplayViewModel.AddLayout method
        /// - Finally the new layout is selected and shown in Edit mode
        /// </summary>        
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddLayoutButton_Click(object sender, RoutedEventArgs e)
        {
            var newLayoutName = GenerateNewLayout();
                        
            // The returned settings object is used both as the new grid item and as the selection,
            // so the grid must hold these same objects.
            RVStageDisplaySettings dupLayout = _stageDisplayDocument.AddNewLayoutSettings(newLayoutName);
            _stageDisplayVM.AddLayout(dupLayout);
            LayoutsDataGrid.SelectedItem = dupLayout;
            LayoutsDataGrid.CurrentItem = dupLayout;            
            // Column 0 is the only column, the layout name, so the new row opens on its name.
            LayoutsDataGrid.CurrentColumn = LayoutsDataGrid.Columns[0];
            LayoutsDataGrid.ScrollIntoView(dupLayout);
                        
            // The row may not exist yet after ScrollIntoView; editing waits for its Loaded event
            // instead of starting now.
            if (LayoutsDataGrid.SelectedIndex != -1)
            {
                var row = LayoutsDataGrid.GetRow(LayoutsDataGrid.SelectedIndex);
                // If the row is already built and will not load again, the name edit never starts.
                if (row != null)
                {
                    row.Loaded += row_Loaded;
                }
            }
        }

        /// <summary>
        /// Starts editing the new layout's name once its row is in the visual tree.
        /// </summary>
        void row_Loaded(object sender, RoutedEventArgs e)
        {
            // Unhook the Loaded event handler as we need only one occurence
            ((DataGridRow)sender).Loaded -= row_Loaded;

            // The grid is found from the row because sender is the row, not the grid.
            var dgRVList = RVHelper.FindVisualParent((DataGridRow)sender, typeof(RVDataGrid)) as RVDataGrid;
            if (dgRVList != null)
            {
                // Focuses the name cell first so BeginEdit edits that cell.
                var caption = dgRVList.GetCell(dgRVList.SelectedIndex, 0);
                if (caption != null)
                {
                    caption.Focus();
                }

                // Start the edit of the layout item caption
                dgRVList.BeginEdit();
                // Hooked after BeginEdit and removed in the handler, so it runs once for this
                // edit.
                dgRVList.CellEditEnding += new EventHandler<DataGridCellEditEndingEventArgs>(RVDataGrid_CellEditEnding);
            }
        }

        //Refocuses the control after the caption edit ends
        void RVDataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            //Remove the Cell Edit event handler from the datagrid
            (sender as RVDataGrid).CellEditEnding -= new EventHandler<DataGridCellEditEndingEventArgs>(RVDataGrid_CellEditEnding);
            // Focus returns to the panel so the next key press does not go to the grid.
            this.Focus();            
        }

        /// <summary>
        /// Generate a unique name for a new layout item.
        /// Appended numbers if necessary for uniqueness of the caption
        /// </summary>
        /// <returns></returns>
        private string GenerateNewLayout()
        {            
            // Default name first, then " 1", " 2", and so on. Example: if "X" and "X 1" exist, the
            // result is "X 2".
            int layoutIndex = 0;
            StringBuilder newStageDisplayLayout = new StringBuilder(RVStageDisplayResources.CAPTION_DEFAULT);
                        
            //Generate the new layout default name/caption
            while (_stageDisplayVM.LayoutTemplates.Any(p => p.LayoutName == newStageDisplayLayout.ToString()))
            {
                layoutIndex++;
                // Rebuilt from the base each time so the suffixes do not pile up, which would give
                // "X 1 2".
                newStageDisplayLayout = new StringBuilder(RVStageDisplayResources.CAPTION_DEFAULT);
                newStageDisplayLayout.Append(" ");
                newStageDisplayLayout.Append(layoutIndex);
            }

            return newStageDisplayLayout.ToString();
        }
        #endregion

        /// <summary>
        /// Selecting another layout reloads its leading-zero choice into the combo box.
        /// </summary>
        private void LayoutsDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Scroll to the layout item
            LayoutsDataGrid.ScrollIntoView(LayoutsDataGrid.SelectedItem);
            //Set the selected item in the combobox
            cmbStripLeadingZeros.SelectedValue = _stageDisplayVM.CurrentLayout.StripLeadingZero;
            
        }

        /// <summary>
        /// The combo box value is the item's Tag, and it is stored on the layout as a string.
        /// </summary>
        private void cmbStripLeadingZeros_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                FrameworkElement selectedItem = e.AddedItems[0] as FrameworkElement;
                // Items that are not FrameworkElements or have no Tag are ignored, and the layout
                // keeps its old value.
                if (selectedItem != null && selectedItem.Tag != null)
                {
                    string displayValue = selectedItem.Tag.ToString();
                    _stageDisplayVM.CurrentLayout.StripLeadingZero = displayValue;
                }
            }
        }

        private void StageDisplayPCOLoginBtn_Click(object sender, RoutedEventArgs e)
        {
            RVPCOManager PCOManager = RVPCOManager.GetInstance();
            PCOManager.LoginPCO();
        }

        private void PositionSettingTestButton_Click(object sender, RoutedEventArgs e)
        {

            CopyConfiguration();
        }

        /// <summary>
        /// Copies C#-style assignment lines to the clipboard, one block per item: visibility, then
        /// Left, Top, Height and Width. Needs at least four timer items and uses current-culture
        /// number formatting.
        /// </summary>
        private void CopyConfiguration()
        {
            var sb = new StringBuilder();

            //Clock Item
            var d = StageDisplayDocument.Current.ClockItem;
            sb.AppendLine("var clockItemDetails = stageDisplaySettings.ClockItem;");
            sb.AppendLine(string.Format("clockItemDetails.IsVisible = {0};", d.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("clockItemDetails.Left = {0};", d.Left));
            sb.AppendLine(string.Format("clockItemDetails.Top = {0};", d.Top));
            sb.AppendLine(string.Format("clockItemDetails.Height = {0};", d.Height));
            sb.AppendLine(string.Format("clockItemDetails.Width = {0};", d.Width));

            //Current Slide Item
            d = StageDisplayDocument.Current.CurrentSlideItem;
            sb.AppendLine("var currentSlideItemDetails = stageDisplaySettings.CurrentSlideItem;");
            sb.AppendLine(string.Format("currentSlideItemDetails.IsVisible = {0};", d.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("currentSlideItemDetails.Left = {0};", d.Left));
            sb.AppendLine(string.Format("currentSlideItemDetails.Top = {0};", d.Top));
            sb.AppendLine(string.Format("currentSlideItemDetails.Height = {0};", d.Height));
            sb.AppendLine(string.Format("currentSlideItemDetails.Width = {0};", d.Width));

            //Current Notes Item
            d = StageDisplayDocument.Current.CurrentSlideNotesItem;
            sb.AppendLine("var currentSlideNotesItemDetails = stageDisplaySettings.CurrentSlideNotesItem;");
            sb.AppendLine(string.Format("currentSlideNotesItemDetails.IsVisible = {0};", d.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("currentSlideNotesItemDetails.Left = {0};", d.Left));
            sb.AppendLine(string.Format("currentSlideNotesItemDetails.Top = {0};", d.Top));
            sb.AppendLine(string.Format("currentSlideNotesItemDetails.Height = {0};", d.Height));
            sb.AppendLine(string.Format("currentSlideNotesItemDetails.Width = {0};", d.Width));

            //Next Slide Item
            d = StageDisplayDocument.Current.NextSlideItem;
            sb.AppendLine("var nextSlideItemDetails = stageDisplaySettings.NextSlideItem;");
            sb.AppendLine(string.Format("nextSlideItemDetails.IsVisible = {0};", d.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("nextSlideItemDetails.Left = {0};", d.Left));
            sb.AppendLine(string.Format("nextSlideItemDetails.Top = {0};", d.Top));
            sb.AppendLine(string.Format("nextSlideItemDetails.Height = {0};", d.Height));
            sb.AppendLine(string.Format("nextSlideItemDetails.Width = {0};", d.Width));

            //Next Notes Item
            d = StageDisplayDocument.Current.NextSlideNotesItem;
            sb.AppendLine("var nextSlideNotesItemDetails = stageDisplaySettings.NextSlideNotesItem;");
            sb.AppendLine(string.Format("nextSlideNotesItemDetails.IsVisible = {0};", d.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("nextSlideNotesItemDetails.Left = {0};", d.Left));
            sb.AppendLine(string.Format("nextSlideNotesItemDetails.Top = {0};", d.Top));
            sb.AppendLine(string.Format("nextSlideNotesItemDetails.Height = {0};", d.Height));
            sb.AppendLine(string.Format("nextSlideNotesItemDetails.Width = {0};", d.Width));

            //Message Item
            d = StageDisplayDocument.Current.MessageItem;
            sb.AppendLine("var messagesItemDetails = stageDisplaySettings.MessageItem;");
            sb.AppendLine(string.Format("messagesItemDetails.IsVisible = {0};", d.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("messagesItemDetails.Left = {0};", d.Left));
            sb.AppendLine(string.Format("messagesItemDetails.Top = {0};", d.Top));
            sb.AppendLine(string.Format("messagesItemDetails.Height = {0};", d.Height));
            sb.AppendLine(string.Format("messagesItemDetails.Width = {0};", d.Width));

            //Chord Chart Item
            d = StageDisplayDocument.Current.ChordChartItem;
            sb.AppendLine("var chordChartItemDetails = stageDisplaySettings.ChordChartItem;");
            sb.AppendLine(string.Format("chordChartItemDetails.IsVisible = {0};", d.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("chordChartItemDetails.Left = {0};", d.Left));
            sb.AppendLine(string.Format("chordChartItemDetails.Top = {0};", d.Top));
            sb.AppendLine(string.Format("chordChartItemDetails.Height = {0};", d.Height));
            sb.AppendLine(string.Format("chordChartItemDetails.Width = {0};", d.Width));

            //Video Item
            d = StageDisplayDocument.Current.VideoCountdownItem;
            sb.AppendLine("var videoItemDetails = stageDisplaySettings.VideoCountdownItem;");
            sb.AppendLine(string.Format("videoItemDetails.IsVisible = {0};", d.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("videoItemDetails.Left = {0};", d.Left));
            sb.AppendLine(string.Format("videoItemDetails.Top = {0};", d.Top));
            sb.AppendLine(string.Format("videoItemDetails.Height = {0};", d.Height));
            sb.AppendLine(string.Format("videoItemDetails.Width = {0};", d.Width));

            //Timer1 Item            
            d = StageDisplayDocument.Current.TimerItems[0];
            sb.AppendLine("var timerItem1Details = stageDisplaySettings.Timer1Item;");
            sb.AppendLine(string.Format("timerItem1Details.IsVisible = {0};", d.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("timerItem1Details.Left = {0};", d.Left));
            sb.AppendLine(string.Format("timerItem1Details.Top = {0};", d.Top));
            sb.AppendLine(string.Format("timerItem1Details.Height = {0};", d.Height));
            sb.AppendLine(string.Format("timerItem1Details.Width = {0};", d.Width));

            //Timer2 Item            
            d = StageDisplayDocument.Current.TimerItems[1];
            sb.AppendLine("var timerItem2Details = stageDisplaySettings.Timer2Item;");
            sb.AppendLine(string.Format("timerItem2Details.IsVisible = {0};", d.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("timerItem2Details.Left = {0};", d.Left));
            sb.AppendLine(string.Format("timerItem2Details.Top = {0};", d.Top));
            sb.AppendLine(string.Format("timerItem2Details.Height = {0};", d.Height));
            sb.AppendLine(string.Format("timerItem2Details.Width = {0};", d.Width));

            //Timer3 Item            
            d = StageDisplayDocument.Current.TimerItems[2];
            sb.AppendLine("var timerItem3Details = stageDisplaySettings.Timer3Item;");
            sb.AppendLine(string.Format("timerItem3Details.IsVisible = {0};", d.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("timerItem3Details.Left = {0};", d.Left));
            sb.AppendLine(string.Format("timerItem3Details.Top = {0};", d.Top));
            sb.AppendLine(string.Format("timerItem3Details.Height = {0};", d.Height));
            sb.AppendLine(string.Format("timerItem3Details.Width = {0};", d.Width));

            //Timer4 Item            
            d = StageDisplayDocument.Current.TimerItems[3];
            sb.AppendLine("var timerItem4Details = stageDisplaySettings.Timer4Item;");
            sb.AppendLine(string.Format("timerItem4Details.IsVisible = {0};", d.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("timerItem4Details.Left = {0};", d.Left));
            sb.AppendLine(string.Format("timerItem4Details.Top = {0};", d.Top));
            sb.AppendLine(string.Format("timerItem4Details.Height = {0};", d.Height));
            sb.AppendLine(string.Format("timerItem4Details.Width = {0};", d.Width));

            //PCO Item
            var d2 = StageDisplayDocument.Current.PCOItem;
            // PCOItem is read through its own variable because its type differs from the other
            // items.
            sb.AppendLine("var PCOItemDetails = stageDisplaySettings.PCOItem;");
            sb.AppendLine(string.Format("PCOItemDetails.IsVisible = {0};", d2.IsVisible ? "true" : "false"));
            sb.AppendLine(string.Format("PCOItemDetails.Left = {0};", d2.Left));
            sb.AppendLine(string.Format("PCOItemDetails.Top = {0};", d2.Top));
            sb.AppendLine(string.Format("PCOItemDetails.Height = {0};", d2.Height));
            sb.AppendLine(string.Format("PCOItemDetails.Width = {0};", d2.Width));
            
            // Clipboard.SetText needs the STA UI thread, which this button handler runs on.
            Clipboard.SetText(sb.ToString());
        }
    }
}
