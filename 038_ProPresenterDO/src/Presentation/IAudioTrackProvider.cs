/*
 * Imports an audio file as media and hands the caller a MediaAction once that media's metadata has
 * loaded. AudioTrackProvider runs a file import, wraps the imported file in newly created audio
 * media, and waits for the metadata-success event before building the action. AudioTrackHandler
 * sits in front of any provider and, before passing each action on, sets transport media to stop
 * on playback.
 */
using System;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using Pro.Common.Collections;
using Pro.DO.Storage;
using Pro.DO.Transitions;

namespace ProPresenter.DO.Presentation;

/// <summary>
/// The result is delivered only through the callback, not returned.
/// </summary>
public interface IAudioTrackProvider
{
    void Import(string file, Action<MediaAction> callback);
}

public class AudioTrackHandler
{
    private readonly IAudioTrackProvider _audioTrackProvider;

    public AudioTrackHandler(IAudioTrackProvider audioTrackProvider)
    {
        _audioTrackProvider = audioTrackProvider;
    }

    public void Import(string file, Action<MediaAction> callback)
    {
        _audioTrackProvider.Import(file, action =>
        {
            // Only media that expose a transport are changed; other media pass through untouched.
            if (action.Media is ITransportMedia transportMedia)
            {
                transportMedia.Transport.PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType.Stop;
            }

            // A null callback is tolerated; the playback change is still applied.
            callback?.Invoke(action);
        });
    }
}

public class AudioTrackProvider : IAudioTrackProvider
{
    private readonly IApp _app;
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly IMediaFactory _mediaFactory;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;

    public AudioTrackProvider(IApp app, IImportProcessFactory importProcessFactory, IMediaFactory mediaFactory,
        ITransitionDescriptionCollection transitionDescriptions)
    {
        _app = app;
        _importProcessFactory = importProcessFactory;
        _mediaFactory = mediaFactory;
        _transitionDescriptions = transitionDescriptions;
    }

    public void Import(string file, Action<MediaAction> callback)
    {
        // The import hands processed items to OnFileProcessed; the method returns at once, and
        // results arrive only through the callback.
        _importProcessFactory.Create(new FileImportRequest(file, OnFileProcessed)).StartImport();
        return;

        void OnFileProcessed(ImportedItem item)
        {
            // Items that are not imported media are dropped, so the callback is never invoked for
            // them.
            if (item is not ImportedMedia imported)
                return;
            var audioMedia = _mediaFactory.CreateAudioMedia();
            // Subscribed before UpdateSource so that a success raised during that call still
            // reaches the handler.
            audioMedia.MetadataLoadSuccessful += OnMetadataLoadSuccessful;
            audioMedia.UpdateSource(true, imported.File);
        }

        void OnMetadataLoadSuccessful(FileMediaBase media)
        {
            // Unsubscribes first so later metadata reloads of the same media don't invoke the
            // callback again.
            media.MetadataLoadSuccessful -= OnMetadataLoadSuccessful;
            callback?.Invoke(new MediaAction(media, _app, _transitionDescriptions));
        }
    }
}
