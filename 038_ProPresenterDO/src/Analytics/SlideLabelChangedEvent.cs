using Google.Protobuf;
using Pro.DO.Analytics;
using ShowSlideLabelChange = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ShowSlideLabelChange;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Emitted when one or more slides receive (or lose) a user-defined label.
/// </summary>
/// <param name="SlidesAffected">
/// Number of slides affected by the change. Defaults to 0 when not provided.
/// </param>
/// <param name="Source">Which UI affordance triggered the change.</param>
public record SlideLabelChangedEvent(int SlidesAffected, SlideLabelChangeSource Source) : IAnalyticEvent
{
    /// <summary>Initializes a new instance of the <see cref="SlideLabelChangedEvent"/> class triggered from the context menu.</summary>
    /// <param name="slidesAffected">Number of slides affected by the change.</param>
    public SlideLabelChangedEvent(int slidesAffected) : this(slidesAffected, SlideLabelChangeSource.ContextMenu) { }

    /// <summary>Initializes a new instance of the <see cref="SlideLabelChangedEvent"/> class with no slides affected.</summary>
    /// <param name="source">Which UI affordance triggered the change.</param>
    public SlideLabelChangedEvent(SlideLabelChangeSource source) : this(0, source) { }

    /// <inheritdoc />
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        // Only ContextMenu and Popover are mapped. Any other source value throws
        // NotSupportedException when the event is serialized, so a new SlideLabelChangeSource
        // member needs a case here. NumberOfSlides is copied unchanged, so the source-only
        // constructor reports 0.
        e.UiShowSlideLabelChange = new ShowSlideLabelChange
        {
            NumberOfSlides = SlidesAffected,
            Source = Source switch
            {
                SlideLabelChangeSource.ContextMenu => ShowSlideLabelChange.Types.Source.ContextMenu,
                SlideLabelChangeSource.Popover => ShowSlideLabelChange.Types.Source.Popover,
                _ => throw new System.NotSupportedException(),
            },
        };
    });
}
