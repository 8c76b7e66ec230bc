/*
 * Modal picker for a live video input and an audio input. Given an existing live video element, it
 * preselects the devices whose names match that element's sources. On load, any choice still empty
 * falls back to the first item of its combo box. Choose takes the combo selections, drops any
 * device whose ModeIndex is negative, and closes with DialogResult true; Cancel closes with false.
 * Callers read SSVideoInputDevice and SSAudioInputDevice afterwards.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
namespace ProPresenter.UI.SlideEditor
{
	public partial class RVLiveSource :RVWindow, INotifyPropertyChanged
	{
		public RVLiveSource()
		{
			this.InitializeComponent();
			this.Loaded += new RoutedEventHandler(RVLiveSource_Loaded);
		}

		/// <summary>
		/// Each lookup runs only when the element, its source and that source's name are all
		/// non-null.
		/// </summary>
		public RVLiveSource(RVLiveVideo liveVideoElement) : this()
		{
			if(null != liveVideoElement && null != liveVideoElement.SSVideoInputSource && null != liveVideoElement.SSVideoInputSource.Name)
				SSVideoInputDevice = RVLiveVideo.FindVideoInputSource(liveVideoElement.SSVideoInputSource.Name);

			if(null != liveVideoElement && null != liveVideoElement.SSAudioInputSource && null != liveVideoElement.SSAudioInputSource.Name)
				SSAudioInputDevice = RVLiveVideo.FindAudioInputSource(liveVideoElement.SSAudioInputSource.Name);

		}
		/// <summary>
		/// Runs after the constructor's lookups, so only a device not found by name is replaced by
		/// the first list item.
		/// </summary>
		private void RVLiveSource_Loaded(object sender, RoutedEventArgs e)
		{
			if (SSVideoInputDevice == null && ChooseVideoSource != null && ChooseVideoSource.Items != null && ChooseVideoSource.Items.Count >= 1)
			{
				SSVideoInputDevice = ChooseVideoSource.Items[0] as RVSSIODeviceData;
			}
			if (SSAudioInputDevice == null && ChooseAudioSource != null && ChooseAudioSource.Items != null && ChooseAudioSource.Items.Count >= 1)
			{
				SSAudioInputDevice = ChooseAudioSource.Items[0] as RVSSIODeviceData;
			}
		}
		private void ChooseButton_Click(object sender, RoutedEventArgs e)
		{
			// Writes the backing fields directly, so no PropertyChanged is raised and the setter's
			// rule that a null video clears the audio does not run here.
			_SSVideoInputDevice = ChooseVideoSource.SelectedItem as RVSSIODeviceData;
			_SSAudioInputDevice = ChooseAudioSource.SelectedItem as RVSSIODeviceData;

			if(null != _SSVideoInputDevice && (_SSVideoInputDevice.ModeIndex < 0))
			{
				_SSVideoInputDevice = null;
			}
			if (null != _SSAudioInputDevice && (_SSAudioInputDevice.ModeIndex < 0))
			{
				_SSAudioInputDevice = null;
			}
			this.DialogResult = true;
			Close();
		}
		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
			this.Close();
		}

		private RVSSIODeviceData _SSVideoInputDevice;
		public RVSSIODeviceData SSVideoInputDevice
		{
			get { return _SSVideoInputDevice; }
			set
			{
				if (_SSVideoInputDevice != value)
				{
					_SSVideoInputDevice = value;
					this.OnPropertyChanged("SSVideoInputDevice");
					// Clearing the video device also clears the audio device.
					if(_SSVideoInputDevice == null)
                    {
						SSAudioInputDevice = null;
                    }
				}
			}

		}

		private RVSSIODeviceData _SSAudioInputDevice;
		public RVSSIODeviceData SSAudioInputDevice
		{
			get { return _SSAudioInputDevice; }
			set
			{
				if (_SSAudioInputDevice != value)
				{
					_SSAudioInputDevice = value;
					this.OnPropertyChanged("SSAudioInputDevice");
					
				}
			}
		}

		private void AudioSource_Checked(object sender, RoutedEventArgs e)
		{

		}

		private void AudioSource_Unchecked(object sender, RoutedEventArgs e)
		{

		}

		public event PropertyChangedEventHandler PropertyChanged;
		private void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
