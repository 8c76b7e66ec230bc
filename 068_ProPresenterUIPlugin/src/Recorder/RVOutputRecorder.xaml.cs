/*
 * Starts and stops recording of the render engine's output to a .mov file, using settings from the
 * shared RVOutputRecorderViewModel singleton, which is also the DataContext. A one-second timer
 * updates an elapsed-time label while the engine reports that it is recording. The timer is
 * disposed on Unloaded, after which the record button does nothing. The save dialog only stores
 * the chosen path in the view model. A separate button opens Explorer with the recorded file
 * selected.
 */
using System;
using System.Windows;
using System.Timers;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.UI.Common;
using ProPresenter.Common;

namespace ProPresenter.UI.Plugin.Recorder
{
    /// <summary>
    /// Interaction logic for RVOutputRecorder.xaml
    /// </summary>
    public partial class RVOutputRecorder : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Becomes true after the first StartRecording call; until then the timer leaves the label
        /// alone.
        /// </summary>
        private bool _hasRecorded = false;
        private RVOutputRecorderViewModel _viewModel = RVOutputRecorderViewModel.Instance;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed off the UI thread, so the handler dispatches before
        /// touching controls.
        /// </summary>
        private Timer _recordTimer = new Timer();
        private DateTime _recordStartTime = DateTime.MinValue;

        public RVOutputRecorder()
        {
            this.DataContext = this._viewModel;
            this.InitializeComponent();
            
            // The toggle starts in the state matching whether the engine is already recording.
            this.RecordButton.IsChecked = RVSSRenderEngine.GetInstance().IsRecording();
            _recordTimer.Interval = 1000;
            _recordTimer.Elapsed += _recordTimer_Elapsed;
            this.Unloaded += RVOutputRecorder_Unloaded;
        }

        /// <summary>
        /// Nulling the timer after Dispose is what makes RecordButton_Click return early from then
        /// on.
        /// </summary>
        private void RVOutputRecorder_Unloaded(object sender, RoutedEventArgs e)
        {
            if (_recordTimer != null)
            {
                _recordTimer.Dispose();
                _recordTimer = null;
            }
        }

        private void _recordTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            RVBOHelper.DispatchIfRequired(() =>
            {
                if (_hasRecorded && RVSSRenderEngine.GetInstance().IsRecording())
                {
                    TimeSpan ts = DateTime.Now - _recordStartTime;
                    // Shows hours, minutes and seconds of the span, e.g. 1 h 2 min 5 s gives
                    // "01:02:05"; TimeSpan.Hours drops whole days, and Math.Abs keeps the fields
                    // non-negative if the span is negative.
                    TimingText.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", Math.Abs(ts.Hours), Math.Abs(ts.Minutes), Math.Abs(ts.Seconds));
                }
            });
        }

        /// <summary>
        /// Only records the chosen path; recording starts from the record button.
        /// </summary>
        private void SaveFile_Click(object sender, RoutedEventArgs e)
        {
            RVSaveFileDialog _saveFileDialog = new RVSaveFileDialog();
            _saveFileDialog.FileName = "New Output Recording.mov";
            _saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            _saveFileDialog.Filter = "Recording (*.mov)|*.mov";
            _saveFileDialog.AddExtension = true;
            _saveFileDialog.OverwritePrompt = true;
            if (_saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _viewModel.SaveFilePath = _saveFileDialog.FileName;
            }
        }
        
        /// <summary>
        /// Index order matches the view model's Sizes list, e.g. 1 gives 1280 x 720; index 4 ("User
        /// Screen Size") or any other value falls back to the engine's current output size.
        /// </summary>
        private System.Drawing.Size GetDimensionsForSizeIndex(int index)
        {
            System.Drawing.Size Size = new System.Drawing.Size();
            switch (index)
            {
                case 0:
                    Size.Width = 1920;
                    Size.Height = 1080;
                    break;
                case 1:
                    Size.Width = 1280;
                    Size.Height = 720;
                    break;
                case 2:
                    Size.Width = 720;
                    Size.Height = 640;
                    break;
                case 3:
                    Size.Width = 720;
                    Size.Height = 480;
                    break;
                default:
                    Size = RVSSRenderEngine.GetInstance().GetOutputSize();
                    break;
            }
            return Size;
        }

        /// <summary>
        /// Explorer's "/select," argument opens the folder with the file highlighted; nothing
        /// happens if the file does not exist yet, and any exception is logged instead of thrown.
        /// </summary>
        private void SearchPathBtn_Click(object sender, RoutedEventArgs e)
        {
            String s = RecordLocation.Text;
            try
            {
                if (System.IO.File.Exists(s))
                {
                    System.Text.StringBuilder FileLocation = new System.Text.StringBuilder();
                    FileLocation.Append("/select,");
                    FileLocation.Append("\"" + s + "\"");
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("explorer.exe", FileLocation.ToString()) { WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal });
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
        }

        private void RecordButton_Click(object sender, RoutedEventArgs e)
        {
            if (_recordTimer == null)
            {
                return;
            }

            // A checked button after the click means start, unchecked means stop.
            if (RecordButton.IsChecked ?? false)
            {
                // Missing settings undo the toggle without starting, matching the view model's -1
                // and 0 "nothing selected" values.
                if (string.IsNullOrWhiteSpace(_viewModel.SaveFilePath) || _viewModel.SelectedSizeIndex == -1 || _viewModel.SelectedFPS == 0)
                {
                    RecordButton.IsChecked = false;
                    return;
                }

                System.Drawing.Size Size = GetDimensionsForSizeIndex(_viewModel.SelectedSizeIndex);
                RVSSRenderEngine.GetInstance().StartRecording(_viewModel.SaveFilePath, 1, Size.Width, Size.Height, _viewModel.SelectedFPS);
                _hasRecorded = true;
                // The start time is taken even if the engine failed to start; in that case the
                // timer is left off, so it is never displayed.
                _recordStartTime = DateTime.Now;
                if (RVSSRenderEngine.GetInstance().IsRecording())
                {
                    this.RecordLocation.Text = _viewModel.SaveFilePath;
                    if (!_recordTimer.Enabled)
                    {
                        _recordTimer.Enabled = true;
                    }
                }
                else
                {
                    if (_recordTimer.Enabled)
                    {
                        _recordTimer.Enabled = false;
                    }
                }
            }
            else
            {
                // The timer is switched off but the label keeps the last elapsed time.
                RVSSRenderEngine.GetInstance().StopRecording();
                if (_recordTimer.Enabled)
                {
                    _recordTimer.Enabled = false;
                }
            }
        }
    }
}
