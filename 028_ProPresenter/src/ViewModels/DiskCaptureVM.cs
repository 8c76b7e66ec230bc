/*
 * Exposes the disk-recording settings of the capture service's current stream to the UI: the save
 * folder, codec, encoder and audio output map. Getters read live values from the stream and fall
 * back to defaults when there is no stream. Setters write to the stream only when one exists, and
 * they also cache the value in private fields. When the stream's destination switches back to
 * disk, the cached codec, encoder and folder are written back onto it. Change events from the
 * capture service re-raise notifications for the edited properties, and the constructor needs the
 * service to already hold a non-null Stream.
 */
using Pro.DO.Storage;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Capture;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Capture;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.DO.Audio;
using Pro.UI.Components;

namespace ProPresenter.ViewModels
{
	public class DiskCaptureVM : LinkedNotifyPropertyChangedBase, IDiskCaptureVM, INotifyPropertyChanged
	{
		private readonly ICaptureService _captureService;
		private readonly ICustomEncoderVM _customEncoderVM;
		private IStream Stream
		{
			get
			{
				return _captureService.Stream;
			}
		}

		private DiskDestination DiskDestination
		{
			get
			{
				IStream stream = Stream;
				if (stream == null)
				{
					return null;
				}
				// Takes the first DiskDestination among the stream's items, or null when the
				// stream has none.
				return stream.OfType<DiskDestination>().FirstOrDefault<DiskDestination>();
			}
		}

		private IEnumerable<RelativePath> DefaultFolders
		{
			get
			{
				yield return new RelativePath(CommonPaths.DocumentsFolder, true);
				yield return new RelativePath(CommonPaths.DesktopFolder, true);
				yield return new RelativePath(CommonPaths.VideosFolder, true);
			}
		}
		public RelativePath SaveToLocation
		{
			get
			{
				// The live destination's location wins; otherwise the cached value is used only if
				// it is valid, and an empty path is returned instead of null.
				RelativePath relativePath = DiskDestination?.Location;
				if (relativePath == null)
				{
					if (!(_saveToLocation?.IsValid ?? false))
					{
						return RelativePath.Empty();
					}
					relativePath = _saveToLocation;
				}
				return relativePath;
			}
			set
			{
				// A value that is not one of the three default folders is remembered as the custom
				// location even when there is no DiskDestination, but the cache is updated only
				// when one exists.
				if (!DefaultFolders.Any((RelativePath f) => f == value))
				{
					_customSaveLocation = value;
				}
				if (DiskDestination != null)
				{
					DiskDestination.Location = value;
					_saveToLocation = value;
				}
			}
		}

		public IEnumerable<RelativePath> DefaultSaveToLocations
		{
			get
			{
				// The custom folder is listed first, and only when it is non-empty and not a
				// default, so a choice of Desktop yields just Documents, Desktop, Videos with no
				// duplicate.
				if (!string.IsNullOrEmpty((string)_customSaveLocation) && !DefaultFolders.Any((RelativePath f) => f == _customSaveLocation))
				{
					yield return _customSaveLocation;
				}
				foreach (RelativePath folder in DefaultFolders)
				{
					yield return folder;
				}
			}
		}
		public Codec Codec
		{
			get
			{
				IStream stream = Stream;
				// With no stream this reports H264, although the constructor's cached default is
				// HEVC.
				return ((stream != null) ? stream.Encoder.Codec : Codec.H264);
			}
			set
			{
				if (Stream != null)
				{
					Stream.Encoder.Codec = value;
					_codec = value;
				}
			}
		}

		public Encoder Encoder
		{
			get
			{
				IStream stream = Stream;
				if (stream == null)
				{
					return null;
				}
				return stream.Encoder.Encoding;
			}
			set
			{
				if (Stream != null)
				{
					Stream.Encoder.Encoding = value;
					_encoder = value;
				}
			}
		}

		public IEnumerable<Codec> Codecs
		{
			get
			{
				return _captureService.GetAvailableCodecs(DestinationType.Disk);
			}
		}

		public AudioMap<Bus, StreamAudioChannel> AudioOutputMap
		{
			get
			{
				IStream stream = Stream;
				if (stream == null)
				{
					return null;
				}
				return stream.AudioOutputMap;
			}
		}

		public ICommand<RelativePath> SelectDefaultLocationCommand
		{
			get
			{
				// Each read of a command property builds a new command instance.
				return new RelayCommand<RelativePath>(new Action<RelativePath>(OnSelectDefaultLocationCommand));
			}
		}

		public ICommand SaveToOtherLocationCommand
		{
			get
			{
				return new RelayCommand(new Action(OnSaveToLocationCommand));
			}
		}

		public ICommand<Encoder> SelectEncoderCommand
		{
			get
			{
				// The command can execute only for a non-null encoder.
				return new RelayCommand<Encoder>(new Action<Encoder>(SelectEncoderCommandExecuted), (Encoder e) => e != null);
			}
		}

		public ICommand SelectCustomEncoderCommand
		{
			get
			{
				return new RelayCommand(new Action(SelectCustomEncoderCommandExecuted));
			}
		}
		public DiskCaptureVM(ICaptureService captureService, ICustomEncoderVM customEncoderVM)
		{
			_customSaveLocation = RelativePath.Empty();
			_saveToLocation = RelativePath.Empty();
			_codec = ProPresenter.DO.Capture.Codec.HEVC;
			_encoder = Encoder.DiskDefault;
			_captureService = captureService;
			_customEncoderVM = customEncoderVM;
			// A change to the linked "Stream" property re-raises the four setting notifications.
			LinkAction("Stream", new Action(NotifyPropertyChanged), null);
			_captureService.PropertyChanged += base.RaiseLinkedValues;
			_captureService.StreamPropertyChanged += NotifyPropertyChanged;
			// Subscribes to the stream present at construction; a stream the service exposes later
			// is not subscribed here.
			_captureService.Stream.DestinationChanged += new Action<DestinationType>(OnDestinationTypeChanged);
			if (DiskDestination != null)
			{
				// An empty or invalid stored location is replaced with the Videos folder before it
				// is cached.
				if (DiskDestination.Location.IsEmpty || !DiskDestination.Location.IsValid)
				{
					DiskDestination.Location = new RelativePath(CommonPaths.VideosFolder, true);
				}
			}
			RelativePath relativePath = DiskDestination?.Location;
			if (relativePath == null)
			{
				relativePath = RelativePath.Empty();
			}
			_saveToLocation = relativePath;
			// The custom location starts equal to the stream's location, so that folder appears in
			// DefaultSaveToLocations when it is not a default.
			_customSaveLocation = _saveToLocation;
			// Codec and encoder are copied from the stream only when it targets disk; otherwise
			// the HEVC and DiskDefault values stay cached.
			if (Stream.DestinationType == DestinationType.Disk)
			{
				_codec = Codec;
				_encoder = Encoder;
			}
		}

		private void OnDestinationTypeChanged(DestinationType destinationType)
		{
			// Pushes the cached disk settings back, because the same stream encoder may have been
			// changed while another destination type was active.
			if (Stream.DestinationType == DestinationType.Disk)
			{
				Codec = _codec;
				Encoder = _encoder;
				// The folder is restored only when the current location is empty, and an invalid
				// cached folder falls back to Videos.
				if (string.IsNullOrEmpty((string)SaveToLocation))
				{
					if (!(_saveToLocation?.IsValid ?? false))
					{
						SaveToLocation = new RelativePath(CommonPaths.VideosFolder, true);
						return;
					}
					SaveToLocation = _saveToLocation;
				}
			}
		}

		private void NotifyPropertyChanged()
		{
			base.OnPropertyChanged("SaveToLocation");
			base.OnPropertyChanged("DefaultSaveToLocations");
			base.OnPropertyChanged("Codec");
			base.OnPropertyChanged("Encoder");
		}

		private void OnSelectDefaultLocationCommand(RelativePath folder)
		{
			SaveToLocation = folder;
		}

		private void OnSaveToLocationCommand()
		{
			string path;
			// The location changes only when the folder dialog reports a selection.
			if (DialogHelper.SelectFolderPath(out path))
			{
				SaveToLocation = new RelativePath(path, true);
			}
		}

		private void SelectEncoderCommandExecuted(Encoder encoder)
		{
			Encoder = encoder;
		}

		private void SelectCustomEncoderCommandExecuted()
		{
			Encoder encoder;
			// The current encoder is passed as the starting point, and the result is applied only
			// when the call returns true.
			if (_customEncoderVM.TryGetCustomEncoder(DestinationType.Disk, out encoder, Encoder))
			{
				Encoder = encoder;
			}
		}

		/// <summary>
		/// Last folder chosen outside the default folders, offered at the head of
		/// DefaultSaveToLocations.
		/// </summary>
		private RelativePath _customSaveLocation;

		private RelativePath _saveToLocation;

		private Codec _codec;

		private Encoder _encoder;
	}
}
