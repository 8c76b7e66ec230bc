using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.Text;
using System.Reactive.Subjects;
using System.Reactive.Concurrency;
using System;
using System.Reactive.Linq;


namespace ProPresenter.DO.Analytics
{
    /// <summary>
    /// Supports converting <see cref="Pro.Text.Range"/>s into the corresponding <see cref="SelectionType"/>
    /// </summary>
    public static class SelectionTypeExtensions
    {
        /// <summary>
        /// Converts a <see cref="Pro.Text.Range"/> into its corresponding <see cref="SelectionType"/>
        /// </summary>
        /// <param name="ranges">The ranges to convert</param>
        /// <returns>A <see cref="SelectionType"/> based on the input</returns>
        public static SelectionType ToSelectionType(this Pro.Text.Range[]? ranges)
        {
            // A null array and an array with no selection both map to Object, so callers never
            // need to check for null first. Only a selection that ContainsSelection reports yields
            // Range.
            return ranges is not null
            && ranges.ContainsSelection()
            ? SelectionType.Range
            : SelectionType.Object; //not reaaally object, but it's the closest thing we have
        }
    }
    /// <summary>
    /// Analytic events for when text inspector is shown.
    /// </summary>
    public record TextInspectorShownEvent : IAnalyticEvent
    {
        ///<inheritdoc/>
        public Google.Protobuf.IMessage Serialize()
        {
            // The event type is carried by which field of the Event is set, so the lambda sets
            // exactly one field and Build produces the message.
            return new Action<Event>(e =>
            {
                // An empty TextInspector message is enough here because the event carries no data
                // beyond the fact that the inspector was shown.
                e.UiTextinspector = new TextInspector();
            }).Build();
        }
    }
}
