/*
 * Provides the slide editor's text formatting bar, which applies alignment, typeface, colour,
 * size, shadow and outline to the text elements of slides. On Loaded it fills its controls from
 * the shared format bar settings while _isLoading mutes the change handlers. Each control handler
 * then formats the active presentation inside one nested undo record and writes the new value back
 * to those settings. Apply All runs the same formatting for every selected presentation on a
 * background worker, behind a modal progress dialog. Per-slide work is marshalled to the session's
 * main dispatcher because ApplyStyle reads the bar's own controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;
using ProPresenter.UI.Plugin;
using ProPresenter.UI.SlideEditor.ViewModel;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Interaction logic for RVFormattingBar.xaml
    /// </summary>
    public partial class RVFormattingBar : UserControl
    {
        #region Fields
        /// <summary>
        /// Taken from DataContext on Loaded. It stays null until then, or whenever the DataContext
        /// is not an RVEditorLayoutViewModel, and the apply methods then do nothing.
        /// </summary>
        private RVEditorLayoutViewModel _editorVM;
        /// <summary>
        /// Current alignment choices. ApplyStyle copies them onto text elements, and the alignment
        /// handlers update them from radio button tags.
        /// </summary>
        private RVHorizontalAlignment _horizontalAlignment;
        /// <summary>
        /// Shadow and outline values cached by UpdatePresentationPresentState. ApplyStyle reads
        /// these, not ShadowOutlineFormatSettings, so that method must run before any ShadowOutline
        /// apply.
        /// </summary>
        private Color outlineColor;
        private Color shadowColor;
        private double shadowLength;
        private double shadowRadius;
        private double shadowRotationAngle;
        private double outlineWidth;
        /// <summary>
        /// Starts as Top until Loaded overwrites it from the saved settings.
        /// </summary>
        private RVVerticalAlignment _verticalAlignment = RVVerticalAlignment.Top;
        private bool _isShadowEnabled;
        private bool _isOutlineChecked;
        private RVProPresenterVisualSettings _settings;
        public RVShadowOutlineFormatSettings ShadowOutlineFormatSettings { get; set; }
        /// <summary>
        /// Set for the whole Loaded handler so that checking radios and setting control values
        /// there does not re-apply formatting or re-save settings.
        /// </summary>
        private bool _isLoading;

        /// <summary>
        /// Its Slides collection is the target of the slide show setup menu. It defaults to null,
        /// so it has to be set before that menu is used.
        /// </summary>
        public static readonly DependencyProperty PresentationViewProperty = DependencyProperty.Register(
            "PresentationView", typeof(RVPresentationView), typeof(RVFormattingBar), new UIPropertyMetadata(null));

        #endregion Fields

        #region Properties

        /// <summary>
        /// Lazily fetches the settings singleton on first read. Setting null makes the next read
        /// fetch the singleton again.
        /// </summary>
        public RVProPresenterVisualSettings Settings
        {
            get { return (_settings == null) ? _settings = RVProPresenterVisualSettings.GetInstance() : _settings; }
            set { _settings = value; }
        }

        /// <summary>
        /// Writes through to the stored format bar settings, so the flag persists as well as
        /// affecting the next shadow apply.
        /// </summary>
        public bool IsShadowEnabled
        {
            get { return _isShadowEnabled; }
            set{
                _isShadowEnabled = value;
                Settings.FormatBarSettings.IsShadowEnabled = value;
            }
        }

        /// <summary>
        /// Writes through like IsShadowEnabled. When false, UpdatePresentationPresentState forces
        /// the outline width to 0.
        /// </summary>
        public bool IsOutline
        {
            get { return _isOutlineChecked; }
            set{
                _isOutlineChecked = value;
                Settings.FormatBarSettings.IsOutlineEnabled = value;
            }
        }

        public RVPresentationView PresentationView
        {
            get { return (RVPresentationView)GetValue(PresentationViewProperty); }
            set { SetValue(PresentationViewProperty, value); }
        }
        #endregion Properties
        #region Constructor

        public RVFormattingBar()
        {
            InitializeComponent();

            Initialize();
        }
        #endregion Constructor

        #region Private methods
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void Initialize()
        {
            // Control values are restored in the Loaded handler and not here, because DataContext
            // and the named child controls are reliably available once the control is loaded.
            this.Loaded += RVFormattingBar_Loaded;

            ShadowOutlineFormatSettings = new RVShadowOutlineFormatSettings();
        }


        /// <summary>
        /// Handles the Loaded event of the RVFormattingBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void RVFormattingBar_Loaded(object sender, RoutedEventArgs e)
        {
            // Programmatic IsChecked and Value changes below raise the same events as user input.
            // Without this flag, loading would reformat the active presentation.
            _isLoading = true;

            // Read each time the control loads, so a DataContext change followed by a reload is
            // picked up.
            _editorVM = DataContext as RVEditorLayoutViewModel;

            //Horizontal Alignment
            _horizontalAlignment = Settings.FormatBarSettings.HorizontalAlignment;
            // Only checks the matching radio. The flag above keeps HorizontalAlignment_Checked
            // from applying it.
            SetHorizontalAlignment();

            //Vertical Alignment
            _verticalAlignment = Settings.FormatBarSettings.VerticalAlignment;
            SetVerticalAlignment();

            // The stored font is kept as four serialized parts and rebuilt into one Typeface.
            // TypefaceButton_SelectedTypefaceChanged writes them back the same way.
            FontFamily selectedFontFamily = RVFontHelper.DeserializeFontFamily(Settings.FormatBarSettings.FontFamily);
            FontStyle selectedFontStyle = RVFontHelper.DeserializeFontStyle(Settings.FormatBarSettings.FontStyle);
            FontWeight selectedFontWeight = RVFontHelper.DeserializeFontWeight(Settings.FormatBarSettings.FontWeight);
            FontStretch selectedFontStretch = RVFontHelper.DeserializeFontStretch(Settings.FormatBarSettings.FontStretch);

            Typeface tf = new Typeface(selectedFontFamily, selectedFontStyle, selectedFontWeight, selectedFontStretch);
            TypefaceButton.SelectedTypeface = tf;

            TextColorSelector.SelectedColor = Settings.FormatBarSettings.ForeColor;
            // The up-down control holds a decimal, while the stored size and RVText sizes are
            // doubles. ApplyStyle and the size handler convert it back.
            TextSizeUpDown.Value = (decimal)Settings.FormatBarSettings.FontSize;
            btnShadow.IsChecked = Settings.FormatBarSettings.IsShadowEnabled;
            btnOutline.IsChecked = Settings.FormatBarSettings.IsOutlineEnabled;
            // Fills ShadowOutlineFormatSettings now, so the popup and Apply All start from the
            // right values even before the user opens the popup.
            SetOutLineFormatSettings();
            _isLoading = false;
        }

        /// <summary>
        /// Chooses the source of the shadow and outline values. Until the popup has been confirmed
        /// once, IsDefaultOutlineShadow is false and the values come from the text property
        /// inspector, which needs _editorVM to be set. Afterwards they come from the saved
        /// settings.
        /// </summary>
        private void SetOutLineFormatSettings()
        {
            if (!Settings.FormatBarSettings.IsDefaultOutlineShadow)
            {
                ShadowOutlineFormatSettings.OutlineColor = _editorVM.TextPropertyInspector.Font.OutlineColor;
                ShadowOutlineFormatSettings.OutlineWidth = _editorVM.TextPropertyInspector.Font.OutlineWidth;
                ShadowOutlineFormatSettings.ShadowColor = _editorVM.TextPropertyInspector.Shadow.Color;
                ShadowOutlineFormatSettings.ShadowLength = _editorVM.TextPropertyInspector.Shadow.Length;
                ShadowOutlineFormatSettings.ShadowRadius = _editorVM.TextPropertyInspector.Shadow.Radius;
                ShadowOutlineFormatSettings.ShadowRotationAngle = _editorVM.TextPropertyInspector.Shadow.RotationAngle;
            }
            else
            {
                ShadowOutlineFormatSettings.OutlineColor = Settings.FormatBarSettings.OutlineColor;
                ShadowOutlineFormatSettings.OutlineWidth = Settings.FormatBarSettings.OutlineWidth;
                ShadowOutlineFormatSettings.ShadowColor = Settings.FormatBarSettings.ShadowColor;
                ShadowOutlineFormatSettings.ShadowLength = Settings.FormatBarSettings.ShadowLength;
                ShadowOutlineFormatSettings.ShadowRadius = Settings.FormatBarSettings.ShadowRadius;
                ShadowOutlineFormatSettings.ShadowRotationAngle = Settings.FormatBarSettings.ShadowRotationAngle;
            }
        }

        /// <summary>
        /// Sets the vertical alignment.
        /// </summary>
        private void SetVerticalAlignment()
        {
            // Enum values with no case here leave every vertical radio unchanged.
            switch (_verticalAlignment)
            {
                case RVVerticalAlignment.Bottom:
                    BottomAlign.IsChecked = true;
                    break;

                case RVVerticalAlignment.Center:
                    VerticalCenterAlign.IsChecked = true;
                    break;

                case RVVerticalAlignment.Top:
                    TopAlign.IsChecked = true;
                    break;
            }
        }

        /// <summary>
        /// Sets the horizontal alignment.
        /// </summary>
        private void SetHorizontalAlignment()
        {
            // Stretch is shown by the Justify radio. Values with no case leave the radios
            // unchanged.
            switch (_horizontalAlignment)
            {
                case RVHorizontalAlignment.Center:
                    HorizontalCenterAlign.IsChecked = true;
                    break;

                case RVHorizontalAlignment.Left:
                    HorizontalLeftAlign.IsChecked = true;
                    break;

                case RVHorizontalAlignment.Right:
                    HorizontalRightAlign.IsChecked = true;
                    break;

                case RVHorizontalAlignment.Stretch:
                    Justify.IsChecked = true;
                    break;
            }
        }
        #endregion Private methods

        #region Events
        #region Formatting Handlers

        /// <summary>
        /// Handles the Click event of the horizontal alignment radio buttons.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void HorizontalAlignment_Checked(object sender, RoutedEventArgs e)
        {
            // Skips reformatting while Loaded restores the saved alignment.
            if (_isLoading)
            {
                return;
            }

            RadioButton radio = sender as RadioButton;
            if (radio != null)
            {
                string radioTag = radio.Tag as string;
                if (radioTag != null && radioTag != string.Empty)
                {
                    try
                    {
                        // The Tag must match an enum member name, with the default case-sensitive
                        // parse. For example, a Tag of "Right" gives RVHorizontalAlignment.Right.
                        _horizontalAlignment = (RVHorizontalAlignment)Enum.Parse(typeof(RVHorizontalAlignment), radioTag);
                    }
                    catch(Exception exception)
                    {
                        // A bad Tag only logs. The previous alignment stays, and it is still
                        // applied and saved below.
                        RVLogManager.Logger.Error(exception.ToString());
                    }
                    // Applies only the alignment flag, so the other attributes of the text
                    // elements are left as they are.
                    ApplyToActivePresentation(RVFormattingAttributes.HorizontalAlignment);
                }
            }

            // Runs even when the sender or its Tag was unusable, and then re-saves the unchanged
            // value.
            Settings.FormatBarSettings.HorizontalAlignment = _horizontalAlignment;
        }

        /// <summary>
        /// Handles the Click event of the vertical alignment radio buttons.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void VerticalAlignment_Checked(object sender, RoutedEventArgs e)
        {
            if (_isLoading)
            {
                return;
            }

            RadioButton radio = sender as RadioButton;
            if (radio != null)
            {
                string radioTag = radio.Tag as string;
                if (radioTag != null && radioTag != string.Empty)
                {
                    try
                    {
                        // Same Tag parsing and failure handling as the horizontal handler, against
                        // RVVerticalAlignment names.
                        _verticalAlignment = (RVVerticalAlignment)Enum.Parse(typeof(RVVerticalAlignment), radioTag);
                    }
                    catch (Exception exception)
                    {
                        RVLogManager.Logger.Error(exception.ToString());
                    }
                    ApplyToActivePresentation(RVFormattingAttributes.VerticalAlignment);
                }
            }

            Settings.FormatBarSettings.VerticalAlignment = _verticalAlignment;
        }

        /// <summary>
        /// Handles the SelectedTypefaceChanged event of the TypefaceButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void TypefaceButton_SelectedTypefaceChanged(object sender, EventArgs e)
        {
            if (_isLoading)
            {
                return;
            }

            // ApplyStyle reads TypefaceButton.SelectedTypeface directly, so the presentation gets
            // the new face before it is serialized into the settings.
            ApplyToActivePresentation(RVFormattingAttributes.Font);
            Typeface selectedTypeFace = TypefaceButton.SelectedTypeface;
            Settings.FormatBarSettings.FontFamily = RVFontHelper.SerializeFontFamily(selectedTypeFace.FontFamily);
            Settings.FormatBarSettings.FontStyle = RVFontHelper.SerializeFontStyle(selectedTypeFace.Style);
            Settings.FormatBarSettings.FontWeight = RVFontHelper.SerializeFontWeight(selectedTypeFace.Weight);
            Settings.FormatBarSettings.FontStretch = RVFontHelper.SerializeFontStretch(selectedTypeFace.Stretch);
        }

        /// <summary>
        /// Handles the SelectedColorUpdated event of the TextColorSelector control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void TextColorSelector_SelectedColorUpdated(object sender, RoutedEventArgs e)
        {
            if (_isLoading)
            {
                return;
            }

            // Formats with the selector's current colour, then persists it as the default fore
            // colour.
            ApplyToActivePresentation(RVFormattingAttributes.FontColor);
            Settings.FormatBarSettings.ForeColor = TextColorSelector.SelectedColor;
        }

        /// <summary>
        /// Handles the ValueChanged event of the TextSizeUpDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedPropertyChangedEventArgs{T}"/> instance containing the event data.</param>
        private void TextSizeUpDown_ValueChanged(object sender, RoutedPropertyChangedEventArgs<decimal> e)
        {

            if(_isLoading)
            {
                return;
            }

            ApplyToActivePresentation(RVFormattingAttributes.FontSize);

            // Persists the size only once the control is loaded.
            if (IsLoaded)
            {
                Settings.FormatBarSettings.FontSize = Convert.ToDouble(TextSizeUpDown.Value);
            }
        }

        /// <summary>
        /// Handles the Click event of the ApplyAllButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void ApplyAllButton_Click(object sender, RoutedEventArgs e)
        {
            // Refreshes the cached shadow and outline fields before the worker starts, because
            // ApplyStyle reads those fields for the ShadowOutline part.
            UpdatePresentationPresentState();

            RVBackgroundWorker bgWorker = new RVBackgroundWorker();
            bgWorker.WorkerReportsProgress = true;
            bgWorker.WorkerSupportsCancellation = false;
            bgWorker.DoWork += BGWorker_DoWork;
            bgWorker.RunWorkerCompleted += BGWorker_RunWorkerCompleted;
            // The view model reaches BGWorker_DoWork through WorkerData[0], which it reads back by
            // index.
            bgWorker.WorkerData.Add(_editorVM);
            RVProgressDialog progress = new RVProgressDialog();
            progress.backgroundWorker = bgWorker;
            progress.Activate();
            // The worker is started before ShowDialog, which blocks this handler while the
            // progress dialog shows the worker's progress.
            bgWorker.RunWorkerAsync();
            progress.ShowDialog();
        }

        /// <summary>
        /// To handle background job.
        /// </summary>
        /// <param name="sender">Sender Info.</param>
        /// <param name="e">EventArgs that contains event data.</param>
        public void BGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker worker = sender as RVBackgroundWorker;
            if (worker != null)
            {
                // A missing or wrong-typed item in WorkerData makes editorVM null, and the loop is
                // then skipped.
                RVEditorLayoutViewModel editorVM = worker.WorkerData[0] as RVEditorLayoutViewModel;
                string message = string.Empty;
                int slideCount = 1;
                int percentProgress = 0;

                if (editorVM != null && editorVM.SelectedPresentations != null)
                {
                    RVUndoRedoManager undoRedoManager = RVUndoRedoManager.GetInstance();
                    // Iterates a snapshot, so changes to the selection during the run do not
                    // disturb the loop or the count used for progress.
                    List<RVPresentationInfo> presentationList = new List<RVPresentationInfo>(editorVM.SelectedPresentations);

                    foreach (RVPresentationInfo info in presentationList)
                    {
                        // Points the undo manager at this presentation before opening its nested
                        // record, so each presentation gets its own undo record.
                        undoRedoManager.ActivePresentationID = info.Presentation.ID;
                        RVUndoRedoManager.StartNestedActionRecord();

                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }
                        else
                        {
                            message = "Applying on " + info.Name + "...";
                            // Counts presentations, not slides, and is reported before that
                            // presentation is formatted. With 3 presentations, integer division
                            // gives 33, 66 and then 100.
                            percentProgress = Convert.ToInt32((slideCount * 100) / presentationList.Count); ;
                            worker.ReportProgress(percentProgress, message);

                            // Runs on the worker thread, but each slide is styled on the main
                            // dispatcher inside ApplyToPresentation.
                            ApplyToPresentation(info.Presentation, RVFormattingAttributes.All);
                            // Marks the presentation as changed so it is seen as needing a save.
                            info.Presentation.IsDirty = true;

                            slideCount++;
                            RVUndoRedoManager.StopNestedActionRecord();
                        }
                    }

                    // Restores the undo target to the active presentation. This reads the field
                    // rather than the worker's copy of the view model.
                    undoRedoManager.ActivePresentationID = _editorVM.ActivePresentation.ID;
                }
            }
        }

        /// <summary>
        /// To handle to after comeplete the process
        /// </summary>
        /// <param name="sender">Sender Info.</param>
        /// <param name="e">EventArgs that contains event data.</param>
        private void BGWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Applies the given formatting attributes to the active presentation.
        /// </summary>
        /// <param name="styleAttributes">The formatting attributes to apply.</param>
        private void ApplyToActivePresentation(RVFormattingAttributes styleAttributes)
        {
            // One nested undo record wraps every slide of the active presentation, so a single
            // format change can be undone in one step.
            if (_editorVM != null)
            {
                // The start and stop calls must stay paired around the apply call.
                RVUndoRedoManager.StartNestedActionRecord();
                ApplyToPresentation(_editorVM.ActivePresentation, styleAttributes);
                RVUndoRedoManager.StopNestedActionRecord();
            }
        }

        /// <summary>
        /// Applies to all selected presentations.
        /// </summary>
        /// <param name="styleAttributes">The formatting attributes to apply.</param>
        private void ApplyToAllSelectedPresentations(RVFormattingAttributes styleAttributes)
        {
            // Unlike Apply All, this runs on the calling thread and puts every selected
            // presentation into a single nested undo record.
            if (_editorVM != null && _editorVM.SelectedPresentations != null)
            {
                RVUndoRedoManager.StartNestedActionRecord();
                foreach (RVPresentationInfo info in _editorVM.SelectedPresentations)
                {
                    ApplyToPresentation(info.Presentation, styleAttributes);
                }
                RVUndoRedoManager.StopNestedActionRecord();
            }
        }

        /// <summary>
        /// Applies the style on the give presentation.
        /// </summary>
        /// <param name="currentPresentation">The presentation to format.</param>
        /// <param name="styleAttributes">The formatting attributes to apply.</param>
        private void ApplyToPresentation(IRVPresentation currentPresentation, RVFormattingAttributes styleAttributes)
        {
            if (currentPresentation != null)
            {
                // Copies the slide list, so a change to the presentation's Slides during the
                // dispatcher round-trips does not break the enumeration.
                RVObservableCollection<IRVDisplaySlide> slides = new RVObservableCollection<IRVDisplaySlide>(currentPresentation.Slides);
                foreach (IRVDisplaySlide displaySlide in slides)
                {
                    // The session is found through the thread's current principal, which must be
                    // an IRVSession on whichever thread runs this, including the Apply All worker.
                    IRVSession session = Thread.CurrentPrincipal as IRVSession;
                    // Invoke waits for ApplyStyle to finish on the main dispatcher at Background
                    // priority. Slides are therefore styled one by one, in order, and ApplyStyle
                    // can read the bar's controls on their owning thread.
                    session.MainDispatcher.Invoke(new Action<IRVDisplaySlide, RVFormattingAttributes>(ApplyStyle), DispatcherPriority.Background, new object[] { displaySlide, styleAttributes });
                }
            }
        }

        /// <summary>
        /// Applies the style on displaySlide.
        /// </summary>
        /// <param name="displaySlide">The display slide.</param>
        /// <param name="styleAttributes">The formatting attributes to apply.</param>
        private void ApplyStyle(IRVDisplaySlide displaySlide, RVFormattingAttributes styleAttributes)
        {
            // A slide with no display elements is skipped.
            if (displaySlide != null && displaySlide.DisplayElements != null)
            {
                // Only RVText elements are formatted. Other display element types are left as they
                // are.
                IEnumerable<RVText> textElements = displaySlide.DisplayElements.OfType<RVText>();

                foreach (RVText text in textElements)
                {
                    // Locked text elements keep all their formatting, whatever flags are
                    // requested.
                    if (!text.Locked)
                    {
                        // Each attribute is tested as a flag, so one call can combine several. For
                        // example, Font and FontColor together change the typeface and colour but
                        // not the size.
                        if ((styleAttributes & RVFormattingAttributes.HorizontalAlignment) == RVFormattingAttributes.HorizontalAlignment)
                        {
                            text.HorizontalAlignment = _horizontalAlignment;
                        }

                        if ((styleAttributes & RVFormattingAttributes.VerticalAlignment) == RVFormattingAttributes.VerticalAlignment)
                        {
                            text.VerticalAlignment = _verticalAlignment;
                        }

                        if ((styleAttributes & RVFormattingAttributes.Font) == RVFormattingAttributes.Font)
                        {
                            Typeface selectedTypeFace = TypefaceButton.SelectedTypeface;
                            text.Font.Family = selectedTypeFace.FontFamily;
                            text.Font.FontStyle = selectedTypeFace.Style;
                            text.Font.FontWeight = selectedTypeFace.Weight;
                            text.Font.FontStretch = selectedTypeFace.Stretch;
                        }

                        if ((styleAttributes & RVFormattingAttributes.FontColor) == RVFormattingAttributes.FontColor)
                        {
                            text.Font.ForeColor = TextColorSelector.SelectedColor;
                        }

                        if ((styleAttributes & RVFormattingAttributes.FontSize) == RVFormattingAttributes.FontSize)
                        {
                            text.Font.Size = Convert.ToDouble(TextSizeUpDown.Value);
                        }

                        // Shadow and outline are always applied together from the cached fields.
                        // The shadow values are copied even when the shadow is disabled.
                        if ((styleAttributes & RVFormattingAttributes.ShadowOutline) == RVFormattingAttributes.ShadowOutline)
                        {
                            text.IsShadowEnable = IsShadowEnabled;
                            text.Shadow.Color = this.shadowColor;
                            text.Shadow.RotationAngle = shadowRotationAngle;
                            text.Shadow.Length = shadowLength;
                            text.Shadow.Radius = shadowRadius;

                            text.Font.OutlineColor = outlineColor;
                            text.Font.OutlineWidth = outlineWidth;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the presentation present state.
        /// </summary>
        private void UpdatePresentationPresentState()
        {
            // When the shadow is off, the cached shadow values keep whatever they last held.
            // ApplyStyle still sets IsShadowEnable to false.
            if (IsShadowEnabled)
            {
                this.shadowColor = ShadowOutlineFormatSettings.ShadowColor;
                this.shadowLength = ShadowOutlineFormatSettings.ShadowLength;
                this.shadowRadius = ShadowOutlineFormatSettings.ShadowRadius;
                this.shadowRotationAngle = ShadowOutlineFormatSettings.ShadowRotationAngle;
            }

            // Switching the outline off keeps its colour but sets the width to 0. For example, red
            // at width 3 becomes red at width 0.
            if (IsOutline)
            {
                this.outlineColor = ShadowOutlineFormatSettings.OutlineColor;
                this.outlineWidth = ShadowOutlineFormatSettings.OutlineWidth;

            }
            else
            {
                this.outlineColor = ShadowOutlineFormatSettings.OutlineColor;
                this.outlineWidth = 0;
            }
        }

        /// <summary>
        /// Handles the Click event of the TypefaceButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void TypefaceButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Shows a wait cursor while the typeface menu opens, then restores the previous
            // cursor.
            Cursor tempCurosr = this.Cursor;
            this.Cursor = Cursors.Wait;
            TypefaceButton.ContextMenu.PlacementTarget = sender as UIElement;
            TypefaceButton.ContextMenu.Placement = PlacementMode.Bottom;
            TypefaceButton.ContextMenu.IsOpen = true;
            this.Cursor = tempCurosr;
        }
        #endregion Formatting Handlers

        /// <summary>
        /// Handles the Click event of the slide show setup menu items.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void SetupSlideShowMenuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;
            int configIndex;
            // The menu item's Tag must parse as an integer configuration index, and there must be
            // an active presentation in the view model.
            if (item != null && int.TryParse(item.Tag as string, out configIndex) &&
                _editorVM != null && _editorVM.ActivePresentation != null)
            {
                // The matching start and stop names make the slide show change one named undo
                // step.
                RVUndoRedoManager.StartNestedActionRecord("Change of Slide Show");
                // Uses the PresentationView dependency property's slides, not the view model's
                // active presentation, for the change itself.
                RVTimeline.SetSlideShow(configIndex, PresentationView.Slides);
                RVUndoRedoManager.StopNestedActionRecord("Change of Slide Show");
            }

        }
        #endregion Events
        #region Outline/Shadow

        /// <summary>
        /// Handles the Click event of the OutlineShadowProperty control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void OutlineShadowProperty_Clicked(object sender, RoutedEventArgs e)
        {
            // Refreshes the shared settings object before handing it to the popup, so the popup
            // opens with the current values.
            SetOutLineFormatSettings();
            RVOutlineShadowPopUp outlineShadowPopUp = new RVOutlineShadowPopUp();
            // The popup gets this same settings instance, and its values are read back below once
            // the modal dialog closes.
            outlineShadowPopUp.ShadowOutlineFormatSettings = ShadowOutlineFormatSettings;
            outlineShadowPopUp.DoneButtonClicked += RVOutlineShadowPopUp_DoneButtonClicked;
            IRVSession session = Thread.CurrentPrincipal as IRVSession;
            // Converts the Apply All button's top-left corner to screen coordinates through the
            // main window.
            Point relativePoint = ApplyAllButton.TranslatePoint(new Point(0, 0), session.MainWindow);
            Point outlineShadowPoint = session.MainWindow.PointToScreen(relativePoint);
            outlineShadowPopUp.Owner = session.MainWindow;
            // Places the popup's right edge at the button's left edge, 8 pixels above it. For
            // example, a button at screen (900, 120) with a 300-wide popup gives Left 600 and Top
            // 112.
            outlineShadowPopUp.Left = outlineShadowPoint.X - outlineShadowPopUp.Width;
            outlineShadowPopUp.Top = outlineShadowPoint.Y - 8;
            outlineShadowPopUp.ShowDialog();

            // Persists the popup's values as the new defaults after ShowDialog returns, however
            // the dialog was closed.
            Settings.FormatBarSettings.OutlineColor = ShadowOutlineFormatSettings.OutlineColor;
            Settings.FormatBarSettings.OutlineWidth = ShadowOutlineFormatSettings.OutlineWidth;
            Settings.FormatBarSettings.ShadowColor = ShadowOutlineFormatSettings.ShadowColor;
            Settings.FormatBarSettings.ShadowLength = ShadowOutlineFormatSettings.ShadowLength;
            Settings.FormatBarSettings.ShadowRadius = ShadowOutlineFormatSettings.ShadowRadius;
            Settings.FormatBarSettings.ShadowRotationAngle = ShadowOutlineFormatSettings.ShadowRotationAngle;
            // From now on SetOutLineFormatSettings reads these saved values instead of the text
            // property inspector.
            if (!Settings.FormatBarSettings.IsDefaultOutlineShadow)
            {
                Settings.FormatBarSettings.IsDefaultOutlineShadow = true;
            }
        }

        #endregion Outline/Shadow

        #region Events and Delegates

        /// <summary>
        /// Refreshes the cached shadow and outline fields from the current toggles and settings,
        /// then applies only those to the active presentation.
        /// </summary>
        private void btnShadowOutline_Click(object sender, RoutedEventArgs e)
        {
            UpdatePresentationPresentState();
            ApplyToActivePresentation(RVFormattingAttributes.ShadowOutline); 
        }

        /// <summary>
        /// Raised by the popup's Done button, so the active presentation takes the edited shadow
        /// and outline values at that point.
        /// </summary>
        private void RVOutlineShadowPopUp_DoneButtonClicked()
        {
            UpdatePresentationPresentState();
            ApplyToActivePresentation(RVFormattingAttributes.ShadowOutline); 
        }

        #endregion
    }
}
