namespace ProPresenter.DO.Analytics;

using System;

using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

/// <summary>
/// Represents an analytic event where a background color was modified.
/// </summary>
/// <param name="ColorType">The color type used</param>
/// <param name="SelectionType">The selection mode used</param>
public record BackgroundColorEvent(ColorType ColorType, SelectionType SelectionType) : IAnalyticEvent {
    /// <summary>
    /// Creates a new instance using <see cref="SelectionType.Object" />.
    /// </summary>
    /// <param name="colorType">The updated color</param>
    public BackgroundColorEvent(ColorType colorType)
    : this(colorType, SelectionType.Object) {
    }

    /// <summary>
    /// Creates a new instance using <see cref="ColorType.Clear" />.
    /// </summary>
    /// <param name="selectionType">The selection mode that triggered the change</param>
    public BackgroundColorEvent(SelectionType selectionType)
    : this(ColorType.Clear, selectionType) {
    }

    /// <inheritdoc cref="IAnalyticEvent.Serialize" />
    public IMessage Serialize()
        => ProtoEventExtensions.Build(e => e.UiTextinspectorBackgroundColor = new UI.Types.TextInspectorBackgroundColor {
            ColorType = this.ColorType.ToColorType(),
            SelectionMode = this.SelectionType.ToSelectionMode(),
        });
}
