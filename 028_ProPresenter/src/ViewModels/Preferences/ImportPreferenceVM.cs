/*
 * Exposes the import preferences to the UI, backed by the shared Import.Settings object. The two
 * scale behaviors read and write the settings directly. The image, video and audio options each
 * keep a local field, copied from the settings when the instance is created, and push every change
 * back through the callback passed to SetValue. The constructor links the scale properties to
 * their settings names and subscribes to settings changes. Serialize then builds a protobuf Import
 * message from the current values.
 */
#region Using Directives

using Pro.Common.Components;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.ssAPI;
using ProPresenter.DO.Media;
using ProPresenter.DO.Preferences;
using ProPresenter.UI.ViewModels.Preferences;

#endregion

namespace ProPresenter.ViewModels.Preferences
{
	public class ImportPreferenceVM : LinkedNotifyPropertyChangedBase, IImportPreferenceVM
	{
		/// <summary>
		/// There is no backing field, so the setter raises no notification itself; change events
		/// for this property come through the link made in HookupLinkedProperties.
		/// </summary>
		public ScaleBehavior ForegroundScaleBehavior
		{
			get => Import.Settings.ForegroundScaleBehavior;
			set => Import.Settings.ForegroundScaleBehavior = value;
		}

		public ScaleBehavior BackgroundScaleBehavior
		{
			get => Import.Settings.BackgroundScaleBehavior;
			set => Import.Settings.BackgroundScaleBehavior = value;
		}

		#region Images

		/// <summary>
		/// Field initializers read Import.Settings once, at construction, so this field is a
		/// snapshot that this class updates only through the ImageLayer setter.
		/// </summary>
		private ImportLayer _imageLayer = Import.Settings.ImageLayer;

		public ImportLayer ImageLayer
		{
			get => _imageLayer;
			// SetValue hands the callback the old and new values; only the new value is written to
			// the settings.
			set => SetValue(nameof(ImageLayer), ref _imageLayer, value, (o, n) => Import.Settings.ImageLayer = n);
		}

		private ImportDurationType _importDurationType = Import.Settings.ImportDurationType;

		public ImportDurationType ImportDurationType
		{
			get => _importDurationType;
			set => SetValue(nameof(ImportDurationType),
			               ref _importDurationType,
			               value,
			               (o, n) =>
			               {
				               Import.Settings.ImportDurationType = n;
				               // IsImageNextBehaviorEnabled is computed from the duration type and
				               // has no setter of its own, so it must be re-raised here or bound
				               // controls would keep a stale enabled state.
				               OnPropertyChanged(nameof(IsImageNextBehaviorEnabled));
			               });
		}

		private TimeSlice _imageDurationTime = Import.Settings.ImageDurationTime;

		public TimeSlice ImageDurationTime
		{
			get => _imageDurationTime;
			set => SetValue(nameof(ImageDurationTime), ref _imageDurationTime, value,
			                (o, n) => Import.Settings.ImageDurationTime = n);
		}

		private int _randomMinTime = Import.Settings.RandomMinTime;

		public int RandomMinTime
		{
			get => _randomMinTime;
			set => SetValue(nameof(RandomMinTime), ref _randomMinTime, value, (o, n) => Import.Settings.RandomMinTime = n);
		}

		private int _randomMaxTime = Import.Settings.RandomMaxTime;

		public int RandomMaxTime
		{
			get => _randomMaxTime;
			set => SetValue(nameof(RandomMaxTime), ref _randomMaxTime, value, (o, n) => Import.Settings.RandomMaxTime = n);
		}

		/// <summary>
		/// For example, None gives false, while Time or Random gives true, so the next-behavior
		/// choice is only enabled when images have a duration.
		/// </summary>
		public bool IsImageNextBehaviorEnabled => ImportDurationType != ImportDurationType.None;

		private CompletionTargetType _imageNextBehavior = Import.Settings.ImageNextBehavior;

		public CompletionTargetType ImageNextBehavior
		{
			get => _imageNextBehavior;
			set => SetValue(nameof(ImageNextBehavior),
			                ref _imageNextBehavior,
			                value,
			                (o, n) => Import.Settings.ImageNextBehavior = n);
		}

		#endregion

		#region Video

		private ImportLayer _videoLayer = Import.Settings.VideoLayer;

		public ImportLayer VideoLayer
		{
			get => _videoLayer;
			set => SetValue(nameof(VideoLayer), ref _videoLayer, value, (o, n) => Import.Settings.VideoLayer = n);
		}

		private PlaybackBehaviorType _videoPlaybackBehavior = Import.Settings.VideoPlaybackBehavior;

		public PlaybackBehaviorType VideoPlaybackBehavior
		{
			get => _videoPlaybackBehavior;
			// A named handler is used because this change must also write the settings and
			// re-raise the dependent enabled flag.
			set => SetValue(nameof(VideoPlaybackBehavior), ref _videoPlaybackBehavior, value, OnVideoPlaybackBehaviorChanged);
		}

		/// <summary>
		/// The video end and next choices can only be edited while playback is Stop.
		/// </summary>
		public bool IsVideoEndAndNextBehaviorEnabled => VideoPlaybackBehavior == PlaybackBehaviorType.Stop;

		private EndBehaviorType _videoEndBehavior = Import.Settings.VideoEndBehavior;

		public EndBehaviorType VideoEndBehavior
		{
			get => _videoEndBehavior;
			set => SetValue(nameof(VideoEndBehavior),
			                ref _videoEndBehavior,
			                value,
			                (o, n) => Import.Settings.VideoEndBehavior = n);
		}

		private CompletionTargetType _videoNextBehavior = Import.Settings.VideoNextBehavior;

		public CompletionTargetType VideoNextBehavior
		{
			get => _videoNextBehavior;
			set => SetValue(nameof(VideoNextBehavior), ref _videoNextBehavior, value, (o, n) => Import.Settings.VideoNextBehavior = n);
		}

		#endregion

		#region Audio
		private AudioBehaviorType _audioPlaybackBehavior = Import.Settings.AudioPlaybackBehavior;
		
		public AudioBehaviorType AudioPlaybackBehavior
		{
			get => _audioPlaybackBehavior;
			set => SetValue(nameof(AudioPlaybackBehavior), ref _audioPlaybackBehavior, value, (o, n) => Import.Settings.AudioPlaybackBehavior = n);
		}
		#endregion
		
		
		#region Constructors

		public ImportPreferenceVM()
		{
			// Linking must happen here, before any view binds, so that changes to the two scale
			// settings are reported under this view model's property names.
			HookupLinkedProperties();
		}

		#endregion

		#region Setup

		private void HookupLinkedProperties()
		{
			LinkProperties(nameof(BackgroundScaleBehavior), nameof(Import.Settings.BackgroundScaleBehavior), null);
			LinkProperties(nameof(ForegroundScaleBehavior), nameof(Import.Settings.ForegroundScaleBehavior), null);

			// The settings object now holds a reference to this view model through the handler.
			Import.Settings.PropertyChanged += RaiseLinkedValues;
		}

		#endregion

		#region PropertyChanged

		/// <summary>
		/// The first parameter is the old value and is not used.
		/// </summary>
		private void OnVideoPlaybackBehaviorChanged(PlaybackBehaviorType a, PlaybackBehaviorType newValue)
		{
			Import.Settings.VideoPlaybackBehavior = newValue;
			OnPropertyChanged(nameof(IsVideoEndAndNextBehaviorEnabled));
		}
		#endregion

		#region Serialization
		public Pro.SerializationInterop.RVProtoData.Preferences.Types.Import Serialize()
		{
			var duration = new Pro.SerializationInterop.RVProtoData.Preferences.Types.Import.Types.Image.Types.Duration();

			// Exactly one of None, Time or Random is set on the message; a duration type outside
			// these three leaves the duration empty.
			switch (ImportDurationType)
			{
				case ImportDurationType.None:
					duration.None = new Pro.SerializationInterop.RVProtoData.Preferences.Types.Import
					                     .Types.Image.Types.Duration.Types.None();
					break;

				case ImportDurationType.Time:
					duration.Time = new Pro.SerializationInterop.RVProtoData.Preferences.Types.Import
					                      .Types.Image.Types.Duration.Types.Time
					                {
						                // The time slice is stored as total seconds; for example,
						                // a slice of one and a half minutes is written as 90.
						                Time_=ImageDurationTime.TotalSeconds
					                };
					break;

				case ImportDurationType.Random:
					duration.Random = new Pro.SerializationInterop.RVProtoData.Preferences.Types.Import
					                        .Types.Image.Types.Duration.Types.Random
					                  {
						                  MinimumTime=RandomMinTime,
						                  MaximumTime=RandomMaxTime
					                  };
					break;
			}

			// Each ToProtoScaleBehavior call returns the proto scaling and reports blur through
			// its out value. The initializer assignments run in order, so fgBlurred and bgBlurred
			// are set before the next lines read them.
			return new Pro.SerializationInterop.RVProtoData.Preferences.Types.Import
			       {
				       ForegroundScaling=MediaHelper.ToProtoScaleBehavior(ForegroundScaleBehavior, out var fgBlurred),
				       ForegroundIsBlurred=fgBlurred,

				       BackgroundScaling=MediaHelper.ToProtoScaleBehavior(BackgroundScaleBehavior, out var bgBlurred),
				       BackgroundIsBlurred=bgBlurred,

				       Image=new Pro.SerializationInterop.RVProtoData.Preferences.Types.Import
					                       .Types.Image
				             {
					             // ImageLayer and VideoLayer use the same conversion to the proto
					             // layer type.
					             LayerType=ImageLayer.ToProtoImportLayer(),
					             Duration=duration,
					             NextBehavior=ImageNextBehavior.ToProtoCompletionTarget()
				             },

				       Video=new Pro.SerializationInterop.RVProtoData.Preferences.Types.Import
					                       .Types.Video
				             {
					             LayerType=VideoLayer.ToProtoImportLayer(),
					             PlaybackBehavior=VideoPlaybackBehavior.GetProtoPlaybackBehavior(),
					             EndBehavior=VideoEndBehavior.GetProtoEndBehavior(),
					             NextBehavior=VideoNextBehavior.ToProtoCompletionTarget()
				             },

				       Audio = new Pro.SerializationInterop.RVProtoData.Preferences.Types.Import
					                       .Types.Audio
				       {
					       // The single audio option is split into two proto fields. Blocking
					       // gives Blocking playback with Normal next. Passive gives Ignore with
					       // Next. Any other value gives Ignore with Normal.
					       PlaybackBehavior = AudioPlaybackBehavior == AudioBehaviorType.Blocking
						                          ? Pro.SerializationInterop.RVProtoData.Media.Types
						                               .TransportProperties.Types.PlaybackBehavior.Blocking
						                          : Pro.SerializationInterop.RVProtoData.Media.Types
						                               .TransportProperties.Types.PlaybackBehavior.Ignore,
					       NextBehavior = AudioPlaybackBehavior == AudioBehaviorType.Passive
						                      ? Pro.SerializationInterop.RVProtoData.Cue.Types.CompletionTargetType.Next
						                      : Pro.SerializationInterop.RVProtoData.Cue.Types.CompletionTargetType
						                                                               .Normal
				       }
			       };
		}
		#endregion
	}
}
