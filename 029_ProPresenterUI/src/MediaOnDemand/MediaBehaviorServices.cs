using Pro.UI.DependencyInjection;
using ProPresenter.UI.ViewModels.MediaOnDemand;

namespace ProPresenter.UI.MediaOnDemand;

/// <summary>
/// The media behavior source controls use when none is set on them: the application's registered
/// one, or null while there is none.
/// </summary>
public static class MediaBehaviorServices
{
  public static IMediaBehaviorMock? Mock => UIServiceProvider.GetOptionalService<IMediaBehaviorMock>();
}
