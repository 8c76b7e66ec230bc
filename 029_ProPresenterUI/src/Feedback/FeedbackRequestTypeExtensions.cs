using Pro.Common.SourceGenerator.Attributes;
using ReportingFeedbackRequestType = Pro.Reporting.UserFeedback.AttachmentUpload.Model.FeedbackRequestType;

namespace ProPresenter.UI.Feedback;

[MapEnum(typeof(FeedbackRequestType), typeof(ReportingFeedbackRequestType), SourceToDestinationMethodName = "ToReportFeedbackRequestType", DestinationDefaultValue = nameof(ReportingFeedbackRequestType.None))]
public static partial class FeedbackRequestTypeExtensions
{
}
