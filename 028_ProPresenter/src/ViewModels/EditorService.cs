/*
 * Exposes editor actions over the core manager and media loaders: triggering slides and props,
 * reading what an output destination currently shows, assigning stage screens, and producing
 * preview bitmaps. Trigger calls go through one service created for the editor source, while
 * output queries read the manager's active slides. Media thumbnails take two awaited steps, a
 * metadata load and then a render of the ready thumbnail. Live video previews are rendered on the
 * UI dispatcher.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Presentation;

using Pro.Common.Mathematics;
using System.Windows;
using Pro.Common.Dispatcher;
using Pro.Common.Utility;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Props;
using ProPresenter.UI.LiveVideo;
using ProPresenter.DO.LiveVideo;

namespace ProPresenter.ViewModels;

public class EditorService : IEditorService
{
    private readonly ICoreManager _manager;
    private readonly IMetadataLoader _metadataLoader;
    private readonly IUiDispatcher _uiDispatcher;
    private readonly ITriggering _service;

    public IPasteStrategy PasteStrategy { get; }
    public ssAPIOutput OutputController { get; }
    public IOutputRepository OutputRepository { get; }

    public EditorService(ICoreManager manager, ssAPIOutput outputController, IOutputRepository outputRepository, IPasteStrategy pasteStrategy, IMetadataLoader metadataLoader, 
        IUiDispatcher uiDispatcher, ITriggeringFactory triggeringFactory)
    {
        _manager = manager;
        _metadataLoader = metadataLoader;
        _uiDispatcher = uiDispatcher;
        // Created once per instance with TriggerSource.Editor, so every slide and prop triggered
        // here carries that source.
        _service = triggeringFactory.Create(TriggerSource.Editor);
        OutputController = outputController;
        OutputRepository = outputRepository;
        PasteStrategy = pasteStrategy;
    }

    public async Task DrawWebFillAsync(HTMLFill fill, Vector2<double> size)
    {
        // Returns an already completed task; neither the fill nor the size is read.
        await Task.CompletedTask;
    }

    public void TriggerSlide(ArrangedCue slide, bool overrideEnable, bool suppressGoToNext, bool liveEditRetrigger = false)
    {
        // The three flags are passed on together as one SlideTriggerOptions; liveEditRetrigger is
        // false unless a caller sets it.
        _service.TriggerSlide(slide, new SlideTriggerOptions(overrideEnable, suppressGoToNext, liveEditRetrigger: liveEditRetrigger));
    }

    public SlideBase GetCurrentOutputSlide(OutputDestination destination)
    {
        // Yields null when the destination's entry is null or its source has no slide action.
        return _manager.ActiveSlides[destination]?.Source.SlideAction?.Slide;
    }

    public Guid? GetCurrentOutputPresentationId(OutputDestination destination)
    {
        // Yields null when the destination's entry or its parent presentation is null.
        return _manager.ActiveSlides[destination]?.Source.ParentPresentation?.ID;
    }

    public void TriggerProp(IPropCue prop)
    {
        _service.TriggerProp(prop);
    }

    public void AssignStageScreen(ScreenArrangementBase screen, SlideCue slideCue)
    {
        _manager.OutputConfiguration.StageScreenLayoutMap.AssignScreen(screen, slideCue);
    }

    public async Task<BitmapSource> GetVisualMediaFullSizeThumbnailAsync(VisualMedia visualMedia, Vector2<double> slideSize)
    {
        if (visualMedia != null)
        {
            var request = new MediaMetadataRequest(
                visualMedia.ID,
                visualMedia.SourceFile!,
                visualMedia.ThumbnailPosition,
                visualMedia.Drawing.Effects,
                visualMedia.Drawing.CropEnable ? visualMedia.Drawing.CropInsets : new CropInsets(),
                visualMedia.Drawing.FlipVertically,
                visualMedia.Drawing.FlipHorizontally,
                visualMedia.Drawing.NativeRotation,
                isImport: false,
                fullSizeImage: true,
                alphaType: AlphaType.Premultiplied,
                thumbnailSizeOverride: slideSize);

            var metadataResult = await _metadataLoader.LoadMetadataAsync(request);
            // A bitmap comes back only for a state result with a non-null State whose thumbnail is
            // ThumbnailReady; any other result falls through to null.
            if (metadataResult is IMetadataLoader.MediaReferenceStateResult { State: { } state }
                && state.Thumbnail is IMetadataLoader.ThumbnailReady ready)
            {
                // Renders the ready thumbnail by its reference id at the request's PreviewSize.
                return await _metadataLoader.GetRenderedThumbnailAsync(ready.MediaReferenceId, request.PreviewSize);
            }
        }

        return null;
    }

    public async Task<BitmapSource> GetLiveVideoMediaPreviewAsync(LiveVideoMedia liveVideoMedia, Vector2<double> slideSize)
    {
        // Continues only when the media, its LiveVideo and its Input are all non-null.
        if (liveVideoMedia?.LiveVideo?.Input is { } input)
        {
            // VideoInputPreview is a WPF visual, so it is built and rendered on the UI thread. The
            // slide size is cast to Size for that render.
            return await _uiDispatcher.InvokeAsync(() =>
            {
                return ImageHelper.RenderVisual(new VideoInputPreview { VideoInput = input }, (Size)slideSize, isPremultiplied: true);
            });
        }

        return null;
    }
}
