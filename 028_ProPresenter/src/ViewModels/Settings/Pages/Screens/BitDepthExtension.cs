using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.UI.ViewModels.Settings.Pages.Screens;
using ProPresenter.DO.Settings;

namespace ProPresenter.ViewModels.Settings.Pages.Screens;

[MapEnum(typeof(BitDepths), typeof(AppSettings.BitDepth), DestinationDefaultValue =nameof(AppSettings.BitDepth.Normal), SourceToDestinationMethodName = nameof(ToDo), SourceDefaultValue = nameof(BitDepths.Normal), DestinationToSourceMethodName = nameof(ToUi))]
public static partial class BitDepthExtension
{
    /// <summary>
    /// High maps to High and everything else becomes Normal, so an undefined BitDepths value is
    /// stored as Normal.
    /// </summary>
    public static AppSettings.BitDepth ToDo(this BitDepths source) =>
        source switch
        {
            BitDepths.Normal => AppSettings.BitDepth.Normal,
            BitDepths.High => AppSettings.BitDepth.High,
            _ => AppSettings.BitDepth.Normal,
        };

    /// <summary>
    /// Any stored value other than Normal or High is shown as Normal, matching the attribute's
    /// SourceDefaultValue.
    /// </summary>
    public static BitDepths ToUi(this AppSettings.BitDepth source) =>
        source switch
        {
            AppSettings.BitDepth.Normal => BitDepths.Normal,
            AppSettings.BitDepth.High => BitDepths.High,
            _ => BitDepths.Normal,
        };
}
