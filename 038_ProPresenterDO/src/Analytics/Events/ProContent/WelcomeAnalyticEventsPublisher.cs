/*
 * Publishes one analytics event for each action in the welcome dialog, from viewing help and
 * social links to downloading sample content or running a migration. Each call builds a new event
 * and hands it straight to the shared publisher. The class keeps no state, so the methods can be
 * called in any order and repeated calls each produce a separate event.
 */
using ProPresenter.DO.Analytics.Events.Welcome;
using ProPresenter.DO.Analytics.Events.Welcome.Events;

namespace ProPresenter.DO.Analytics.Events.ProContent;

public class WelcomeAnalyticEventsPublisher : IWelcomeAnalyticEventsPublisher
{
    public void BlogViewedEvent()
    {
        // These events carry no fields; which event type is published is the only information
        // sent.
        Pro.DO.Analytics.EventPublisher.Publish(new WelcomeDialogBlogViewedEvent());
    }

    public void DownloadSampleContent()
    {
        Pro.DO.Analytics.EventPublisher.Publish(new WelcomeDialogDownloadSampleContentEvent());
    }

    public void FacebookViewedEvent()
    {
        Pro.DO.Analytics.EventPublisher.Publish(new WelcomeDialogFacebookViewedEvent());
    }

    public void InstagramViewedEvent()
    {
        Pro.DO.Analytics.EventPublisher.Publish(new WelcomeDialogInstagramViewedEvent());
    }

    public void KnowledgeBaseViewedEvent()
    {
        Pro.DO.Analytics.EventPublisher.Publish(new WelcomeDialogKnowledgeBaseViewedEvent());
    }

    public void MigrationExecuted()
    {
        Pro.DO.Analytics.EventPublisher.Publish(new WelcomeDialogMigrationEvent());
    }

    public void ScreenConfigurationHelp()
    {
        Pro.DO.Analytics.EventPublisher.Publish(new WelcomeDialogScreenConfigurationHelpViewedEvent());
    }

    /// <summary>
    /// This is the only welcome event that carries data: the location the dialog was launched from.
    /// </summary>
    public void Shown(WelcomeToProPresenterLaunchLocation launchLocation)
    {
        Pro.DO.Analytics.EventPublisher.Publish(new WelcomeDialogShownEvent(launchLocation));
    }

    public void TutorialsViewedEvent()
    {
        Pro.DO.Analytics.EventPublisher.Publish(new WelcomeDialogTutorialsViewedEvent());
    }

    public void UserGroupViewed()
    {
        // Like the other link events, this records only that the view happened.
        Pro.DO.Analytics.EventPublisher.Publish(new WelcomeDialogUserGroupViewedEvent());
    }
}
