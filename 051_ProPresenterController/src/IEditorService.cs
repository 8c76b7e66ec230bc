/*
 * Declares the editor's operations on outputs and media. These cover the output repository and
 * paste strategy, triggering slides and props, and asking what a destination currently shows. They
 * also cover assigning stage screens, and asynchronously rendering web fills and media previews at
 * a given slide size. OutputController is marked obsolete in favour of OutputRepository.
 */
using System.Windows.Media.Imaging;
using Pro.Common.Mathematics;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Props;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.Controller.Outputs;

namespace ProPresenter.Controller;

public interface IEditorService
{
    /// <summary>
    /// The primary window's output container
    /// </summary>
    [Obsolete("Use OutputRepository instead")]
    ssAPIOutput OutputController { get; }

    /// <summary>
    /// The primary window's output container
    /// </summary>
    IOutputRepository OutputRepository { get; }

    /// <summary>
    /// The editor's implementation of IPasteStrategy
    /// </summary>
    IPasteStrategy PasteStrategy { get; }

    /// <summary>
    /// Render a web browser
    /// </summary>
    Task DrawWebFillAsync(HTMLFill fill, Vector2<double> size);

    /// <summary>
    /// liveEditRetrigger may be omitted and then defaults to false.
    /// </summary>
    void TriggerSlide(ArrangedCue slide, bool overrideEnable, bool suppressGoToNext, bool liveEditRetrigger = false);

    /// <summary>
    /// The lookups for a destination return nullable results, so callers must handle null.
    /// </summary>
    SlideBase? GetCurrentOutputSlide(OutputDestination destination);

    Guid? GetCurrentOutputPresentationId(OutputDestination destination);

    void TriggerProp(IPropCue prop);

    void AssignStageScreen(ScreenArrangementBase screen, SlideCue slideCue);

    /// <summary>
    /// Both image methods take the slide size as a two-component vector of doubles and complete
    /// asynchronously with a BitmapSource.
    /// </summary>
    Task<BitmapSource> GetVisualMediaFullSizeThumbnailAsync(VisualMedia visualMedia, Vector2<double> slideSize);

    Task<BitmapSource> GetLiveVideoMediaPreviewAsync(LiveVideoMedia liveVideoMedia, Vector2<double> slideSize);
}
