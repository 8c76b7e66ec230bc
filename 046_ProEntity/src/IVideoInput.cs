/*
 * Represents an alternative audio source for a video input as a tagged union stored in a Loro map.
 * The "__tag" entry selects the case, and the factory reads it to build either the audio-device or
 * the video-device case over the same map. Each case wraps exactly one complex property keyed by
 * its case name, and forwards map swaps, connection, diffs, disposal and change-sink wiring to it.
 * A case's value is read and replaced as a whole through Value and Set. A case built from scratch
 * writes its own tag, so the factory can recognise the map later.
 */
namespace Pro.Entity;

using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Entity.Extensions;
using Entity.Properties;
using Loro;

public partial interface IVideoInput : IDisposable
{
	public partial class Types
	{
		internal partial class AltAudioSourceFactory
		{
			public AltAudioSourceFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
			{
				_valuesFactory = valuesFactory;
				_scheduler = scheduler;
			}

			/// <summary>
			/// The tag is matched exactly: "audio_device" and "audio_device__6" both yield
			/// AudioDevice, and "video_device" and "video_device__7" both yield VideoDevice. Any
			/// other tag returns null, so callers must handle an unknown case.
			/// </summary>
			public IAltAudioSource? CreateInstance(LoroMap map, IParent? parent = default)
			{
				return map.Read("__tag", entry => entry.ToStringValue()) switch
				{
					"audio_device" => new IAltAudioSource.AudioDevice(_valuesFactory, _scheduler, map, parent),
					"audio_device__6" => new IAltAudioSource.AudioDevice(_valuesFactory, _scheduler, map, parent),
					"video_device" => new IAltAudioSource.VideoDevice(_valuesFactory, _scheduler, map, parent),
					"video_device__7" => new IAltAudioSource.VideoDevice(_valuesFactory, _scheduler, map, parent),
					_ => null,
				};
			}

			/// <summary>
			/// Names the map entry that CreateInstance switches on.
			/// </summary>
			public string SelectionKey => "__tag";

			public IAltAudioSource CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook)
			{
				// The tag is not written now. It is inserted only when the returned hook runs, and
				// after the caller's own hook. Until then the map holds no tag, and CreateInstance
				// would return null for it.
				updatedPreCommitHook = () =>
				{
					preCommitHook?.Invoke();
					map.Insert("__tag", "audio_device".ToLoroValueLike());
				};
				// The audio-device case is the default.
				return new IAltAudioSource.AudioDevice(_valuesFactory, _scheduler, map, parent);
			}
		}

		public partial interface IAltAudioSource : IDisposable
		{
			internal partial class AudioDevice : IDisposable
			{
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value)
				{
					var __old = _map;
					_map = value;
					_AudioDevice_.UpdateMap(_map);
					if (!ReferenceEquals(__old, value))
					{
						__old.Dispose();
					}
				}

				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					var __old = _map;
					_map = value;
					_AudioDevice_.UpdateMapOnInternalMapUpdate(_map);
					if (!ReferenceEquals(__old, value))
					{
						__old.Dispose();
					}
				}

				public void WriteInto(LoroMap value)
				{
					var __old = _map;
					_map = value;
					_AudioDevice_.WriteInto(_map);
					if (!ReferenceEquals(__old, value))
					{
						__old.Dispose();
					}
				}

				/// <summary>
				/// Seeds a fresh map with the tag, so an AudioDevice made with the short
				/// constructor reads back as AudioDevice through the factory.
				/// </summary>
				private static LoroMap InitializeMap()
				{
					var map = new LoroMap();
					map.Insert("__tag", "audio_device".ToLoroValueLike());
					return map;
				}

				public AudioDevice(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {}

				public AudioDevice(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
				{
					_valuesFactory = valuesFactory;
					_scheduler = scheduler;
					_map = values;
					_AudioDevice_ = new("audio_device", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
				}

				public void Connect(IParent parent)
				{
					_AudioDevice_.Connect(parent);
				}

				public void Dispose()
				{
					_AudioDevice_.Dispose();
					LoroMap.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					_AudioDevice_.OnDiff(path, diff);
				}

				public void ReleaseLinkedDisposables(bool reusable)
				{
					_AudioDevice_.ReleaseLinkedDisposables(reusable);
				}

				public IDisposable RegisterLinkedDisposable(IDisposable disposable)
				{
					// Registration goes to the nested entity current at call time. If Set later
					// replaces that value, the registration stays with the old entity.
					return _AudioDevice_.Value.RegisterLinkedDisposable(disposable);
				}

				public IObservable<Unit> WhenChangeHappens => _AudioDevice_.WhenChangeHappens;

				public void AttachChangeSink(IChangeSink sink, string name)
				{
					_AudioDevice_.AttachChangeSink(sink, name);
				}

				/// <summary>
				/// Skip(1) drops the first notification each subscriber gets from the property.
				/// Every later change is reported as "Value", the one field this case has.
				/// </summary>
				public IObservable<string> WhenFieldChanges => _AudioDevice_.WhenChangeHappens.Skip(1).Select(_ => "Value");

				public IObservable<IDigitalAudio.Types.IDevice> WhenValueChanges => _AudioDevice_.WhenValueChanges;

				public IDigitalAudio.Types.IDevice Value => _AudioDevice_.Value;

				public void Set(IDigitalAudio.Types.IDevice value)
				{
					_AudioDevice_.Set(value);
				}
			}

			internal partial class VideoDevice : IDisposable
			{
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value)
				{
					var __old = _map;
					_map = value;
					_VideoDevice_.UpdateMap(_map);
					if (!ReferenceEquals(__old, value))
					{
						__old.Dispose();
					}
				}

				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					var __old = _map;
					_map = value;
					_VideoDevice_.UpdateMapOnInternalMapUpdate(_map);
					if (!ReferenceEquals(__old, value))
					{
						__old.Dispose();
					}
				}

				public void WriteInto(LoroMap value)
				{
					var __old = _map;
					_map = value;
					_VideoDevice_.WriteInto(_map);
					if (!ReferenceEquals(__old, value))
					{
						__old.Dispose();
					}
				}

				/// <summary>
				/// Writes the video-device tag, mirroring AudioDevice.InitializeMap.
				/// </summary>
				private static LoroMap InitializeMap()
				{
					var map = new LoroMap();
					map.Insert("__tag", "video_device".ToLoroValueLike());
					return map;
				}

				public VideoDevice(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {}

				public VideoDevice(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
				{
					_valuesFactory = valuesFactory;
					_scheduler = scheduler;
					_map = values;
					_VideoDevice_ = new("video_device", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
				}

				public void Connect(IParent parent)
				{
					_VideoDevice_.Connect(parent);
				}

				public void Dispose()
				{
					_VideoDevice_.Dispose();
					LoroMap.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					_VideoDevice_.OnDiff(path, diff);
				}

				public void ReleaseLinkedDisposables(bool reusable)
				{
					_VideoDevice_.ReleaseLinkedDisposables(reusable);
				}

				public IDisposable RegisterLinkedDisposable(IDisposable disposable)
				{
					// As in AudioDevice, registration goes to whichever nested entity is current
					// when this runs.
					return _VideoDevice_.Value.RegisterLinkedDisposable(disposable);
				}

				public IObservable<Unit> WhenChangeHappens => _VideoDevice_.WhenChangeHappens;

				public void AttachChangeSink(IChangeSink sink, string name)
				{
					_VideoDevice_.AttachChangeSink(sink, name);
				}

				public IObservable<string> WhenFieldChanges => _VideoDevice_.WhenChangeHappens.Skip(1).Select(_ => "Value");

				public IObservable<IMedia.Types.IVideoDevice> WhenValueChanges => _VideoDevice_.WhenValueChanges;

				public IMedia.Types.IVideoDevice Value => _VideoDevice_.Value;

				public void Set(IMedia.Types.IVideoDevice value)
				{
					_VideoDevice_.Set(value);
				}
			}
		}
	}
}
