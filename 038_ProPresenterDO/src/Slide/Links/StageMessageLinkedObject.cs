/*
 * Supplies the current stage message from the link data, together with two flash settings,
 * ShouldFlash and FlashColor. Both setters record an undo entry, mark the data modified and
 * invalidate the visual. The message text itself is not part of equality, hashing or
 * serialization; only the flash settings are. Serialization stores the colour as four channel
 * values scaled to the range 0 to 1.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Localization;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using ProtoColor = Pro.SerializationInterop.RVProtoData.Color;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Text linked to the current stage message; the renderer can flash the element's background in
/// FlashColor while ShouldFlash is set.
/// </summary>
public class StageMessageLinkedObject : LinkedTextObjectBase
{
    private bool _shouldFlash;
    /// <summary>
    /// New links flash green unless another colour is set.
    /// </summary>
    private Color _flashColor = Colors.Green;

    public override LinkedTextType LinkedTextType => LinkedTextType.StageMessage;
    public override string DisplayText => LocalizedStrings.Get(LinkedTextType);
    public override FormattingType FormattingType => FormattingType.None;

    public bool ShouldFlash
    {
        get => _shouldFlash;
        set => SetValue(nameof(ShouldFlash), ref _shouldFlash, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.StageMessageShouldFlash.ToAction(), this, nameof(ShouldFlash), o, n);
            OnDataModified();
            OnVisualInvalidated();
        });
    }

    public Color FlashColor
    {
        get => _flashColor;
        set => SetValue(nameof(FlashColor), ref _flashColor, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.StageMessageFlashColor.ToAction(), this, nameof(FlashColor), o, n);
            OnDataModified();
            OnVisualInvalidated();
        });
    }

    /// <summary>Without link data the link's title stands in for the message.</summary>
    public override string GetText(ILinkData? linkData)
        => linkData == null ? LocalizedStrings.Get(LinkedTextType) : linkData.StageMessage ?? string.Empty;

    /// <summary>
    /// Links with the same flash settings render alike whatever message they show.
    /// </summary>
    public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
        => other is StageMessageLinkedObject o && o._shouldFlash == _shouldFlash && o._flashColor == _flashColor;

    public override int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(_shouldFlash, _flashColor);

    public override ILinkedTextObject Clone() => new StageMessageLinkedObject { _shouldFlash = _shouldFlash, _flashColor = _flashColor };

    public override void Serialize(DataLink dataLink)
    {
        dataLink.StageMessage = new DataLink.Types.StageMessage
        {
            ShouldFlash = _shouldFlash,
            FlashColor = new ProtoColor { Alpha = _flashColor.A / 255f, Red = _flashColor.R / 255f, Green = _flashColor.G / 255f, Blue = _flashColor.B / 255f },
        };
    }

    public static StageMessageLinkedObject Deserialize(DataLink.Types.StageMessage? proto)
    {
        // A null stored message gives a link with no flashing and the default colour. A missing
        // stored colour also keeps the default.
        var result = new StageMessageLinkedObject { _shouldFlash = proto?.ShouldFlash ?? false };
        if (proto?.FlashColor is { } c)
        {
            // Channels are scaled back by 255 and cast to byte, which drops any fractional part.
            result._flashColor = Color.FromArgb((byte)(c.Alpha * 255), (byte)(c.Red * 255), (byte)(c.Green * 255), (byte)(c.Blue * 255));
        }
        return result;
    }
}
