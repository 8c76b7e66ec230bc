namespace ProPresenter.DO.Analytics;

using System;

using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

/// <summary>
/// Represents an analytic event where a foreground color was modified.
/// </summary>
/// <param name="FillType">The fill type used</param>
/// <param name="SelectionType">The selection mode used</param>
public record ForegroundEvent(FillType FillType, SelectionType SelectionType) : IAnalyticEvent {
    /// <summary>
    /// Creates a new instance using <see cref="SelectionType.Object" />.
    /// </summary>
    /// <param name="fillType">The updated fill type</param>
    public ForegroundEvent(FillType fillType)
    : this(fillType, SelectionType.Object) {
    }

    /// <summary>
    /// Creates a new instance using <see cref="FillType.Solid" />.
    /// </summary>
    /// <param name="selectionType">The selection mode that triggered the change</param>
    public ForegroundEvent(SelectionType selectionType)
    : this(FillType.Solid, selectionType) {
    }

    /// <inheritdoc cref="IAnalyticEvent.Serialize" />
    public IMessage Serialize()
        => ProtoEventExtensions.Build(e => e.UiTextinspectorForeground = new UI.Types.TextInspectorForeground {
            FillType = this.FillType.ToFillType(),
            SelectionMode = this.SelectionType.ToSelectionMode(),
        });
}
