/*
 * Command-only view model for the welcome screen's appendix links, with no state beyond its
 * injected services. Each generated command publishes its matching analytics event and then opens
 * an address through the hyperlink service. Four links come from fixed provider properties, while
 * the Instagram and Facebook addresses are built on demand with GenerateLink.
 */
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using ProPresenter.DO.Analytics.Events.Welcome;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Welcome;
using Unit = System.Reactive.Unit;

namespace ProPresenter.ViewModels.Welcome;

public partial class AppendixVM : IAppendixVM
{
    private readonly IWelcomeAnalyticEventsPublisher _analytics;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;

    public AppendixVM(IWelcomeAnalyticEventsPublisher analytics, IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider)
    {
        _analytics = analytics;
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
    }

    [RelayCommand]
    private void Tutorials()
    {
        GotoLink(_webSourceProvider.Tutorials, () =>
            _analytics.TutorialsViewedEvent()
        );
    }

    [RelayCommand]
    private void UserGroup()
    {
        GotoLink(_webSourceProvider.UserGroup, () =>
            _analytics.UserGroupViewed()
        );
    }

    [RelayCommand] 
    private void Instagram()
    {
        // The address is generated on each invocation from the resource type rather than read from
        // a property.
        GotoLink(_webSourceProvider.GenerateLink(ResourceType.SMInstagram), () =>
            _analytics.InstagramViewedEvent()
        );
    }

    [RelayCommand] 
    private void Facebook()
    {
        GotoLink(_webSourceProvider.GenerateLink(ResourceType.SMFacebook), () =>
            _analytics.FacebookViewedEvent()
        );
    }

    [RelayCommand]
    private void KnowledgeBase()
    {
        GotoLink(_webSourceProvider.KnowledgeBase, () =>
            _analytics.KnowledgeBaseViewedEvent()
        );
    }

    [RelayCommand] 
    private void Blog()
    {
        GotoLink(_webSourceProvider.Blog, () =>
            _analytics.BlogViewedEvent()
        );
    }

    /// <summary>
    /// The analytics callback runs first, so a failure while opening the link does not stop the
    /// event.
    /// </summary>
    private void GotoLink(Uri link, Action analytics)
    {
        analytics();
        _hyperlinkService.Open(link);
    }
}
