/*
 * Decides whether clipboard content can be pasted into the slide editor and builds the items to
 * paste. Element paste prefers cloned SlideElementBase data filtered by IsPasteable. When none of
 * that data qualifies, it falls back to wrapping a clipboard image in a rectangle with a media
 * fill. IsPasteable reads EditMode, so the caller should set EditMode before asking what can be
 * pasted. Slide paste is handed to ClipboardManagerHelper, and each slide's elements are checked
 * with the same IsPasteable rule.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.DO.Storage;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI;

namespace ProPresenter.ViewModels.Editor;

public class PasteStrategy(IClipboardProvider clipboardProvider, IProPresenterDOFactoryProvider factoryProvider) : IPasteStrategy
{
    private readonly IClipboardProvider _clipboardProvider = clipboardProvider;
    private readonly IProPresenterDOFactoryProvider _factoryProvider = factoryProvider;
    public EditMode EditMode { get; set; }

    public bool CanPasteElements()
    {
        // && binds tighter than ||, so a clipboard image alone is enough even when no element data
        // qualifies.
        return _clipboardProvider.ContainsData<SlideElementBase>()
            && _clipboardProvider.GetData<SlideElementBase>().CloneItems().Any(IsPasteable)
            || _clipboardProvider.ContainsImage();
    }

    public IEnumerable<(SlideElementBase, RelativePath)> GetPastableItems()
    {
        // The filter runs before cloning, so only pasteable items are cloned. A null result from
        // GetData becomes an empty array, which leads to the image fallback.
        var items = _clipboardProvider.GetData<SlideElementBase>()
            ?.Where(IsPasteable).CloneItems().Select(x => (x, default(RelativePath))).ToArray()
            ?? [];

        // Element data always wins over an image. The image is used only when no element survives
        // the filter.
        return items.Empty() ? GetClipboardImage().ToArray() : items;
    }

    private IEnumerable<(SlideElementBase element, RelativePath filePath)> GetClipboardImage()
    {
        var path = _clipboardProvider.GetImage();
        // With no image path the sequence is empty, so GetPastableItems can return nothing at all.
        if (path.NullableIsNullOrEmpty())
        {
            yield break;
        }
        // The same path is passed to the media factory and returned beside the shape, so the
        // caller gets the file location along with the element.
        yield return (new RectangleShape(_factoryProvider)
        {
            Fill = new MediaFill(_factoryProvider.MediaFactory)
            {
                Media = _factoryProvider.MediaFactory.CreateEmptyFileMedia(new RelativePath(path)) as VisualMedia
            }
        }, new RelativePath(path));
    }

    private bool IsPasteable(SlideElementBase element)
    {
        // Only a ClosedBezierPath that has a fill or text linked object goes through the
        // mode-specific rules below.
        if (element is not ClosedBezierPath path || (path.FillLink.LinkedObject is null && path.TextLink.LinkedObject is null))
        {
            return true;    // Always paste items with no cclis or playback marker colors linked
        }

        var editMode = EditMode;
        switch (editMode)
        {
            case EditMode.Stage:
                return true; // Always paste into stage layout
            case EditMode.Presentation:
            case EditMode.Mask:
            case EditMode.Prop:
            case EditMode.Template:
                return !IsRALVAVIALinked(path.TextLink.LinkedObject);    // Not a cclis linked object? Let's paste it in
            case EditMode.RALVAVIATemplate:
                // In this mode a linked path is pasted only when both its text link and fill link
                // are disabled.
                return !path.TextLink.IsEnabled && !path.FillLink.IsEnabled;

            default:
                // Any EditMode value not listed here makes the paste checks throw rather than
                // guess.
                throw new Exception("Unknown edit mode");
        }
    }

    private static bool IsRALVAVIALinked(ILinkedTextObject? linkedObject)
    {
        if (linkedObject is null)
        {
            return false;
        }
        var type = linkedObject.LinkedTextType;

        return type == LinkedTextType.RALVAVIATemplate;
    }

    public bool CanPasteSlides<I>(Func<I, IEnumerable<SlideElementBase>> convert, Func<I, bool>? isPasteable = null) where I : ICloneable<I>
    {
        // Each clipboard slide is turned into its elements by convert, and every one of those
        // elements must pass IsPasteable.
        return ClipboardManagerHelper.GetPasteableItems(isPasteable).AnyAndAll(slide => convert(slide).All(IsPasteable));
    }

    public IEnumerable<I> PasteSlides<T, I>(T collection, int index, Func<I, bool>? isPasteable = null) where
        T : ICutPasteCollection<I>
        where I : ICloneable<I>
    {
        return ClipboardManagerHelper.PasteIntoCollection(collection, index, isPasteable);
    }
}
