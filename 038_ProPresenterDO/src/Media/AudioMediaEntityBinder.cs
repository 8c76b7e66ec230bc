/*
 * Builds a two-way binding between an `AudioMedia` and its `IMedia` entity, covering audio
 * properties, transport, file source, stream URL and stream provider. Audio, transport and file
 * source each keep a nested binding in a `SerialDisposable`, so replacing one side disposes the
 * previous nested binding. The file-source binding ignores streams and HLS sources, and the stream
 * bindings write only while the media is a stream. Both directions run on the UI dispatcher's
 * scheduler. Disposing the returned object disposes the binder and all three nested bindings.
 */
using System;
using System.Reactive.Linq;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media.Properties;
using static Pro.Entity.IMedia.Types;

namespace ProPresenter.DO.Media
{
	public partial class AudioMedia
	{
		public static IReadOnlyObjectBinder<MediaBase, IEntity> CreateBinder(AudioMedia left, IMedia right)
		{
			// Each holds the current nested binding for one child property object and is swapped
			// whenever that child or the entity value is replaced.
			var audioBinding = new System.Reactive.Disposables.SerialDisposable();
			var transportBinding = new System.Reactive.Disposables.SerialDisposable();
			var sourceBinding = new System.Reactive.Disposables.SerialDisposable();
			var scheduler = left.UiDispatcher.Scheduler;
			var entityFactory = right.Factory;

			// The source container the file properties are currently bound to.
			ISourceInfo? fileBoundTo = null;

			var objectBinder = new ObjectBinder<AudioMedia, IMedia>(left, right);

			objectBinder.Bind(
				l => l.WhenPropertyChanges(nameof(Audio)),
				r => r.TypeProperties.WhenCaseChanges((ITypeProperties p) => (p as ITypeProperties.IAudio)?.Value.Audio.WhenValueChanges),
				(l, r) =>
				{
					if (AudioData(r) is { } audioData)
						audioData.Audio.Set(MediaBinderHelper.HandleAudioPropertiesModelChange(l.Audio, audioBinding, scheduler, entityFactory));
				},
				(r, l) =>
				{
					if (AudioData(r) is { } audioData)
						MediaBinderHelper.HandleAudioPropertiesCrdtChange(l.Audio, audioBinding, audioData.Audio.Value, scheduler, entityFactory);
				});

			objectBinder.Bind(
				l => l.WhenPropertyChanges(nameof(Transport)),
				r => r.TypeProperties.WhenCaseChanges((ITypeProperties p) => (p as ITypeProperties.IAudio)?.Value.Transport.WhenValueChanges),
				(l, r) =>
				{
					if (AudioData(r) is { } audioData)
						audioData.Transport.Set(MediaBinderHelper.HandleTransportPropertiesModelChange(l.Transport, transportBinding, scheduler, entityFactory));
				},
				(r, l) =>
				{
					if (AudioData(r) is { } audioData)
						MediaBinderHelper.HandleTransportPropertiesCrdtChange(l.Transport, transportBinding, audioData.Transport.Value, scheduler, entityFactory);
				});

			objectBinder.Bind(
				// Only a file has a file source to bind; a stream carries an `hls` source instead.
				l => l.WhenPropertyChanges(nameof(File)),
				r => r.TypeProperties.WhenCaseChanges((ITypeProperties p) => (p as ITypeProperties.IAudio)?.Value.Source.WhenAnyValueChanges),
				(l, r) =>
				{
					if (l.IsStream)
						return;
					if (AudioData(r) is { } data)
					{
						data.Source.Set(MediaBinderHelper.HandleFileSourceModelChange(l.File, sourceBinding, entityFactory, r, data.File.Value));
						fileBoundTo = data.Source.Value;
					}
				},
				(r, l) =>
				{
					// An HLS source belongs to the stream URL binding, so it is left alone here.
					if (AudioData(r) is not { } data || data.Source.Value.IsHlsSource())
						return;
					// The source container was replaced: rebind the file properties to the new one.
					if (!ReferenceEquals(data.Source.Value, fileBoundTo))
					{
						MediaBinderHelper.HandleFileSourceCrdtChange(l.File, sourceBinding, data.Source.Value, data.File.Value, r, entityFactory);
						fileBoundTo = data.Source.Value;
					}
					// The path is read again on every change, but `UpdateSource` runs only when
					// the path differs, so writing back the same value does not start another
					// update.
					var newSourceFile = FileProperties.ReadSourceFile(data.Source.Value, data.File.Value);
					if (!newSourceFile.Equals(l.SourceFile))
						l.UpdateSource(false, newSourceFile, true);
				});

			objectBinder.Bind(
				l => l.WhenPropertyChanges(nameof(StreamUrl)),
				r => r.TypeProperties.WhenCaseChanges((ITypeProperties p) => p is ITypeProperties.IAudio data
					? data.Value.Source.WhenValueChanges.Select(s => s.WhenHlsUrlChanges()).Switch()
					: null),
				(l, r) =>
				{
					// File media writes nothing, so the entity's HLS URL is left as it is.
					if (l.IsStream && AudioData(r) is { } data)
						data.Source.Value.WriteHlsUrl(l.StreamUrl, entityFactory);
				},
				(r, l) => l.UpdateStreamUrl(AudioData(r)?.Source.Value.HlsUrl() ?? String.Empty, false));

			objectBinder.Bind(
				l => l.WhenPropertyChanges(nameof(StreamProvider)),
				r => r.Provider.WhenAnyValueChanges.ToUnit(),
				(l, r) =>
				{
					// A missing provider or item id is written as an empty string; the remaining
					// fields stay nullable.
					if (l.IsStream)
						MediaBinderHelper.WriteProviderInfo(r, entityFactory, l.StreamProvider?.Provider ?? String.Empty, l.StreamProvider?.ItemId ?? String.Empty, l.StreamProvider?.RenditionId, l.StreamProvider?.ParentId, l.StreamProvider?.ContentVersion);
				},
				(r, l) =>
				{
					// Entity provider changes are applied only while the media is a stream.
					if (l.IsStream)
						l.StreamProvider = ProviderReference.From(r.Provider.Value);
				});

			// Both directions are observed and applied on the same UI scheduler.
			IReadOnlyObjectBinder<MediaBase, IEntity> binder = objectBinder.Scheduled(scheduler, scheduler);

			return new CompoundDisposable(() => binder, () => audioBinding, () => transportBinding, () => sourceBinding);
		}
	}
}
