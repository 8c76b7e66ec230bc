/*
 * Reports which target a toolbar theme was applied to: Publish hands a new record to
 * EventPublisher, and Serialize maps the target enum onto the protobuf target.
 */
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record ThemeAppliedEvent(ThemeAppliedTargetEnum Target) : IAnalyticEvent
{
  public static void Publish(ThemeAppliedTargetEnum themeAppliedTarget)
  {
    EventPublisher.Publish(new ThemeAppliedEvent(themeAppliedTarget));
  }

  public Google.Protobuf.IMessage Serialize()
  {
    return Pro.DO.Analytics.ProtoEventExtensions.Build(e =>
    {
      e.UiToolbarThemeApplication = new ToolbarThemeApplication
      {
        Target = Target switch
        {
          ThemeAppliedTargetEnum.SlideSelection => ToolbarThemeApplication.Types.Target.Slide,
          ThemeAppliedTargetEnum.PresentationSelection => ToolbarThemeApplication.Types.Target.Presentation,
          _ => ToolbarThemeApplication.Types.Target.Default
        }
      };
    });
  }
}
