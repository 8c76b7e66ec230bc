/*
 * Defines two analytic records for welcome dialog actions that carry no data: viewing the blog and
 * downloading sample content.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Welcome.Events;

public record WelcomeDialogBlogViewedEvent : IAnalyticEvent
{
    /// <summary>
    /// Serialization marks only which event happened, by assigning an empty WelcomeBlog to its
    /// field.
    /// </summary>
    public IMessage Serialize() => ProtoEventExtensions.Build(e => e.UiWelcomeBlog = new WelcomeBlog());
}

public record WelcomeDialogDownloadSampleContentEvent : IAnalyticEvent
{
    public IMessage Serialize() => ProtoEventExtensions.Build(e => e.UiWelcomeDownloadSampleContent = new WelcomeDownloadSampleContent());
}
