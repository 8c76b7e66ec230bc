/*
 * Exposes a video input entity as seven observable properties, each bound to one key of a backing
 * Loro map. Replacing the map, incoming diffs and disposal are each fanned out to all seven
 * properties in the same order. WhenChangeHappens merges their change streams into one. The entity
 * owns the map: Dispose releases every property, the map itself and any linked disposables.
 */
using Pro.Common;
using Pro.Entity.Document;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Entity.Extensions;
using Pro.Loro;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive;

namespace Pro.Entity
{
	internal sealed class VideoInput :
		IVideoInput,
		 IReceiveMapUpdates
	{
		public LoroMap LoroMap => _map;

		/// <summary>
		/// Swaps the backing map and rebinds every property to it. A property left out here would
		/// keep reading the old map.
		/// </summary>
		public void UpdateMap(LoroMap value)
		{
			_map = value;
			Uuid_.UpdateMap(_map);
			UserDescription_.UpdateMap(_map);
			VideoInputDevice_.UpdateMap(_map);
			DisplayColor_.UpdateMap(_map);
			AudioType_.UpdateMap(_map);
			AlphaType_.UpdateMap(_map);
			AltAudioSource_.UpdateMap(_map);
		}

		/// <summary>
		/// Same fan-out as UpdateMap, except each property receives UpdateMapOnInternalMapUpdate
		/// instead.
		/// </summary>
		public void UpdateMapOnInternalMapUpdate(LoroMap value)
		{
			_map = value;
			Uuid_.UpdateMapOnInternalMapUpdate(_map);
			UserDescription_.UpdateMapOnInternalMapUpdate(_map);
			VideoInputDevice_.UpdateMapOnInternalMapUpdate(_map);
			DisplayColor_.UpdateMapOnInternalMapUpdate(_map);
			AudioType_.UpdateMapOnInternalMapUpdate(_map);
			AlphaType_.UpdateMapOnInternalMapUpdate(_map);
			AltAudioSource_.UpdateMapOnInternalMapUpdate(_map);

			}



		/// <summary>
		/// The default constructor starts from a new, empty LoroMap.
		/// </summary>
		public VideoInput() : this(new LoroMap()) { }

		public VideoInput(LoroMap values)
		{
            // _map is assigned before the properties are built because each is handed LoroMap,
            // which returns _map. Reversing the order would bind them all to null.
            _map = values;
			Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
			UserDescription_ = new OptionalStringObservableProperty("user_description__2", LoroMap);
			VideoInputDevice_ = new OptionalComplexObservableProperty<IMedia.Types.IVideoDevice>("video_input_device__3", LoroMap, new EntityFactory());
			DisplayColor_ = new AtomicObservableProperty<Color>("display_color__4", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
			AudioType_ = new EnumObservableProperty<IVideoInput.Types.AudioDeviceType>("audio_type__8", LoroMap);
			AlphaType_ = new EnumObservableProperty<AlphaType>("alpha_type__9", LoroMap);
			AltAudioSource_ = new UnionObservableProperty<IVideoInput.Types.IAltAudioSource>("AltAudioSource__union", LoroMap, new IVideoInput.Types.AltAudioSourceFactory());

			// Holds disposables registered from outside so they are released together with this
			// entity.
			_linkedDisposables = new CompositeDisposable();

			// Setup When Changed Observable
			WhenChangeHappens =
				Observable.Merge(
					Uuid_.WhenChangeHappens,
					UserDescription_.WhenChangeHappens,
					VideoInputDevice_.WhenChangeHappens,
					DisplayColor_.WhenChangeHappens,
					AudioType_.WhenChangeHappens,
					AlphaType_.WhenChangeHappens,
					AltAudioSource_.WhenChangeHappens
				);

			}

		/// <summary>
		/// The properties are disposed before the map they read from, and the linked disposables
		/// last.
		/// </summary>
		public void Dispose()
		{
			Uuid_.Dispose();
			UserDescription_.Dispose();
			VideoInputDevice_.Dispose();
			DisplayColor_.Dispose();
			AudioType_.Dispose();
			AlphaType_.Dispose();
			AltAudioSource_.Dispose();
			LoroMap.Dispose();
			_linkedDisposables.Dispose();
		}

		/// <summary>
		/// Every diff is passed to all seven properties with the same path. No routing by path
		/// happens here.
		/// </summary>
		public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
		{
			Uuid_.OnDiff(path, diff);
			UserDescription_.OnDiff(path, diff);
			VideoInputDevice_.OnDiff(path, diff);
			DisplayColor_.OnDiff(path, diff);
			AudioType_.OnDiff(path, diff);
			AlphaType_.OnDiff(path, diff);
			AltAudioSource_.OnDiff(path, diff);

		}

		/// <summary>
		/// Anything added here is disposed in Dispose.
		/// </summary>
		public void RegisterLinkedDisposable(IDisposable disposable)
		{
			_linkedDisposables.Add(disposable);
		}

		public IObservable<Unit> WhenChangeHappens { get; }
		
        public IObservableProperty<Guid> Uuid { get { return Uuid_; } }
        public IObservableProperty<string> UserDescription { get { return UserDescription_; } }
        public IComplexObservableProperty<IMedia.Types.IVideoDevice> VideoInputDevice { get { return VideoInputDevice_; } }
        public IObservableProperty<Color> DisplayColor { get { return DisplayColor_; } }
        public IObservableProperty<IVideoInput.Types.AudioDeviceType> AudioType { get { return AudioType_; } }
        public IObservableProperty<AlphaType> AlphaType { get { return AlphaType_; } }
        public IComplexObservableProperty<IVideoInput.Types.IAltAudioSource> AltAudioSource { get { return AltAudioSource_; } }

        
		private LoroMap _map;
		private CompositeDisposable _linkedDisposables;



		private GuidObservableProperty Uuid_;
		private OptionalStringObservableProperty UserDescription_;
		private OptionalComplexObservableProperty<IMedia.Types.IVideoDevice> VideoInputDevice_;
		private AtomicObservableProperty<Color> DisplayColor_;
		private EnumObservableProperty<IVideoInput.Types.AudioDeviceType> AudioType_;
		private EnumObservableProperty<AlphaType> AlphaType_;
		private UnionObservableProperty<IVideoInput.Types.IAltAudioSource> AltAudioSource_;

	}
}
