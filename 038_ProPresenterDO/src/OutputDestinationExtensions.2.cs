using System;

using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

using ProPresenter.DO.Slide;

using OutputDestination = ProPresenter.DO.Slide.OutputDestination;

namespace ProPresenter.DO;

[MapEnum(
    typeof(OutputDestination),
    typeof(Pro.SerializationInterop.RVProtoData.Action.Types.ContentDestination),
    SourceToDestinationMethodName = "ToProtoDestination",
    DestinationToSourceMethodName = "ToDestination",
    UnmatchedDestinationNames = new[]
    {
        nameof(OutputDestination.Global),
        nameof(OutputDestination.Announcements),
    },
    UnmatchedSourceNames = new[]
    {
        "Presentation",
        "Announcement",
    })]
[MapEnum(
    typeof(OutputDestination),
    typeof(IAction.Types.ContentDestination),
    SourceToDestinationMethodName = "ToContentDestination",
    DestinationToSourceMethodName = "ToOutputDestination",
    UnmatchedDestinationNames = new[]
    {
        nameof(OutputDestination.Global),
        nameof(OutputDestination.Announcements),
    },
    UnmatchedSourceNames = new[]
    {
        nameof(IAction.Types.ContentDestination.Presentation),
        nameof(IAction.Types.ContentDestination.Announcement),
    })]
[MapEnum(
    typeof(OutputDestination),
    typeof(API_v1_Presentation.Types.Destination),
    SourceToDestinationMethodName = "ToAPIProtoDestination",
    DestinationToSourceMethodName = "ToContentDestination",
    UnmatchedDestinationNames = new[]
    {
        nameof(OutputDestination.Presentation),
        nameof(OutputDestination.Announcements),
    },
    UnmatchedSourceNames = new[]
    {
        "Presentation",
        "Announcement",
    })]
public static partial class OutputDestinationExtensions
{
}
