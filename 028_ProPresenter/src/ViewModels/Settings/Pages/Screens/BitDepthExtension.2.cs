using ProPresenter.DO.Settings;
using AppSettings = ProPresenter.DO.Settings.AppSettings;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Settings.Pages.Screens;
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.ViewModels.Settings.Pages.Screens;

[MapEnum(typeof(BitDepths), typeof(AppSettings.BitDepth), SourceToDestinationMethodName = "ToDo", DestinationToSourceMethodName = "ToUi", SourceDefaultValue = nameof(BitDepths.Normal), DestinationDefaultValue = nameof(AppSettings.BitDepth.Normal))]
public static partial class BitDepthExtension
{
}
