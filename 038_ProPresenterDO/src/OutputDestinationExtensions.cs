/*
 * Converts the app's OutputDestination enum to and from three serialization enums, two members
 * each way. Presentation pairs with Global (or Presentation), and Announcement pairs with
 * Announcements. The MapEnum attributes name each pair of conversion methods and list the member
 * names that do not match by spelling. Every method is a switch that throws
 * ArgumentOutOfRangeException for any other value, so conversions round-trip only for these two
 * members.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenter.DO;

/// <summary>
/// Provides extension methods for converting <see cref="OutputDestination"/> the different entity types that use some variation of it,
/// including: <see cref="Action.Types.ContentDestination"/>, <see cref="IAction.Types.ContentDestination"/>, and
/// <see cref="API_v1_Presentation.Types.Destination"/>.
/// </summary>
[MapEnum(typeof(OutputDestination), typeof(Action.Types.ContentDestination), SourceToDestinationMethodName = nameof(ToProtoDestination), DestinationToSourceMethodName = nameof(ToDestination), UnmatchedSourceNames = new[] { "Presentation", "Announcement" }, UnmatchedDestinationNames = new[] { "Global", "Announcements" })]
[MapEnum(typeof(OutputDestination), typeof(IAction.Types.ContentDestination), SourceToDestinationMethodName = nameof(ToContentDestination), DestinationToSourceMethodName = nameof(ToOutputDestination), UnmatchedSourceNames = new[] { "Presentation", "Announcement" }, UnmatchedDestinationNames = new[] { "Global", "Announcements" })]
[MapEnum(typeof(OutputDestination), typeof(API_v1_Presentation.Types.Destination), SourceToDestinationMethodName = nameof(ToAPIProtoDestination), DestinationToSourceMethodName = nameof(ToContentDestination), UnmatchedSourceNames = new[] { "Presentation", "Announcement" }, UnmatchedDestinationNames = new[] { "Presentation", "Announcements" })]
public static class OutputDestinationExtensions
{
    // Action is the alias for the serialization Action type, not System.Action.
    // OutputDestination.Announcement gives ContentDestination.Announcements, and ToDestination
    // reverses the mapping.
    public static Action.Types.ContentDestination ToProtoDestination(this OutputDestination source)
    {
        return source switch
        {
            OutputDestination.Presentation => Action.Types.ContentDestination.Global,
            OutputDestination.Announcement => Action.Types.ContentDestination.Announcements,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }

    // Inverse of ToProtoDestination; any value other than Global or Announcements throws instead
    // of falling back to a default.
    public static OutputDestination ToDestination(this Action.Types.ContentDestination source)
    {
        return source switch
        {
            Action.Types.ContentDestination.Global => OutputDestination.Presentation,
            Action.Types.ContentDestination.Announcements => OutputDestination.Announcement,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }

    // Same mapping as ToProtoDestination but for the IAction enum. The name is shared with the
    // API-to-OutputDestination overload below, and the receiver type decides which one runs.
    public static IAction.Types.ContentDestination ToContentDestination(this OutputDestination source)
    {
        return source switch
        {
            OutputDestination.Presentation => IAction.Types.ContentDestination.Global,
            OutputDestination.Announcement => IAction.Types.ContentDestination.Announcements,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }

    // Reverses ToContentDestination for the IAction enum, so Global gives Presentation.
    public static OutputDestination ToOutputDestination(this IAction.Types.ContentDestination source)
    {
        return source switch
        {
            IAction.Types.ContentDestination.Global => OutputDestination.Presentation,
            IAction.Types.ContentDestination.Announcements => OutputDestination.Announcement,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }

    // The API enum already names Presentation directly, so only Announcement is renamed, to
    // Announcements.
    public static API_v1_Presentation.Types.Destination ToAPIProtoDestination(this OutputDestination source)
    {
        return source switch
        {
            OutputDestination.Presentation => API_v1_Presentation.Types.Destination.Presentation,
            OutputDestination.Announcement => API_v1_Presentation.Types.Destination.Announcements,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }

    // Despite its name, this returns OutputDestination. The third MapEnum attribute refers to it
    // through nameof, which yields only the method name, not a specific overload.
    public static OutputDestination ToContentDestination(this API_v1_Presentation.Types.Destination source)
    {
        return source switch
        {
            API_v1_Presentation.Types.Destination.Presentation => OutputDestination.Presentation,
            API_v1_Presentation.Types.Destination.Announcements => OutputDestination.Announcement,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }
}
