using ProPresenter.DO.Media;
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Media;

[MapEnum(typeof(ForegroundMediaAudioBehavior), typeof(ForegroundMediaAudioBehaviorInternal),
    SourceToDestinationMethodName = nameof(ToBehaviorInternal),
    DestinationToSourceMethodName = nameof(ToBehavior),
    DestinationDefaultValue = nameof(ForegroundMediaAudioBehaviorInternal.DoNothing),
    SourceDefaultValue = nameof(ForegroundMediaAudioBehavior.DoNothing))]
public static partial class ForegroundMediaAudioBehaviorInternalExtensions;
