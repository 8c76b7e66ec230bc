#region Using Directives

using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;
using static Pro.SerializationInterop.RVProtoData.Analytics.MultiTracks.Types;
using ProStartupRVEventData = Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

#endregion

namespace ProPresenter.DO.Analytics.Events.Startup;

/// <summary>
/// Unlike the other conversions here, an unmatched status falls back to Canceled rather than to an
/// unknown value, so unrecognised statuses are counted as canceled accounts.
/// </summary>
public static class ProtoStartupEventExtensions
{
    /// <summary>
    /// Converts a MultiTracks subscription status to its proto enum equivalent.
    /// </summary>
    /// <param name="subscriptionStatus">The MultiTracks subscription status.</param>
    /// <returns>The corresponding proto enum value.</returns>
    public static Status ToMultiTracksAccountStatus(this DO.MultiTracks.MultiTracksSubscriptionStatus subscriptionStatus) => subscriptionStatus switch
    {
        DO.MultiTracks.MultiTracksSubscriptionStatus.Disabled => Status.Disabled,
        DO.MultiTracks.MultiTracksSubscriptionStatus.Canceled => Status.Canceled,
        DO.MultiTracks.MultiTracksSubscriptionStatus.Active => Status.Active,
        _ => Status.Canceled // Default to Canceled
    };
}

/// <summary>
/// Every conversion in this class falls back to an Unknown value for unmatched input, so new enum
/// members reach analytics as Unknown until an arm is added.
/// </summary>
public static class PreferencesRenderModeExtensions
{
    /// <summary>
    /// Converts a RenderModeValue enum to its proto enum equivalent.
    /// </summary>
    /// <param name="renderMode">The render mode to convert.</param>
    /// <returns>The corresponding proto enum value.</returns>
    public static ProStartupRVEventData.Preferences.Types.RenderMode ToProto(this RenderModeValue renderMode) => renderMode switch
    {
        RenderModeValue.OpenGL => ProStartupRVEventData.Preferences.Types.RenderMode.Opengl,
        RenderModeValue.DirectX => ProStartupRVEventData.Preferences.Types.RenderMode.Directx,
        _ => ProStartupRVEventData.Preferences.Types.RenderMode.Unknown
    };

    /// <summary>
    /// Converts a CopyRightStyleValue enum to its proto enum equivalent.
    /// </summary>
    /// <param name="copyRightStyleValue">The copyright style value to convert.</param>
    /// <returns>The corresponding proto enum value.</returns>
    public static ProStartupRVEventData.Preferences.Types.CopyrightStyle ToProto(this CopyRightStyleValue copyRightStyleValue) => copyRightStyleValue switch
    {
        CopyRightStyleValue.CopyrightStyleFirst => ProStartupRVEventData.Preferences.Types.CopyrightStyle.CopyrightStyleFirst,
        CopyRightStyleValue.CopyrightStyleLast => ProStartupRVEventData.Preferences.Types.CopyrightStyle.CopyrightStyleLast,
        CopyRightStyleValue.CopyrightStyleFirstAndLast => ProStartupRVEventData.Preferences.Types.CopyrightStyle.CopyrightStyleFirstAndLast,
        CopyRightStyleValue.CopyrightStyleAllSlides => ProStartupRVEventData.Preferences.Types.CopyrightStyle.CopyrightStyleAllSlides,
        _ => ProStartupRVEventData.Preferences.Types.CopyrightStyle.Unknown
    };

    /// <summary>
    /// Converts a RALVAVIADisplayType enum value to its corresponding CopyRightStyleValue enum value.
    /// </summary>
    /// <param name="ralvaviaDisplayType">The RALVAVIADisplayType value to convert.</param>
    /// <returns>The corresponding CopyRightStyleValue enum value.</returns>
    public static CopyRightStyleValue ToCopyRightStyleValue(this DO.Settings.RALVAVIADisplayType ralvaviaDisplayType) => ralvaviaDisplayType switch
    {
        DO.Settings.RALVAVIADisplayType.First => CopyRightStyleValue.CopyrightStyleFirst,
        DO.Settings.RALVAVIADisplayType.Last => CopyRightStyleValue.CopyrightStyleLast,
        DO.Settings.RALVAVIADisplayType.FirstAndLast => CopyRightStyleValue.CopyrightStyleFirstAndLast,
        DO.Settings.RALVAVIADisplayType.AllSlides => CopyRightStyleValue.CopyrightStyleAllSlides,
        _ => CopyRightStyleValue.Unknown
    };

    /// <summary>
    /// Converts an UpdateChannelValue enum to its proto enum equivalent.
    /// </summary>
    /// <param name="updateChannel">The update channel value to convert.</param>
    /// <returns>The corresponding proto enum value.</returns>
    public static ProStartupRVEventData.Preferences.Types.UpdateChannel ToProto(this UpdateChannelValue updateChannel) => updateChannel switch
    {
        UpdateChannelValue.UpdateChannelRelease => ProStartupRVEventData.Preferences.Types.UpdateChannel.UpdateChannelRelease,
        UpdateChannelValue.UpdateChannelBeta => ProStartupRVEventData.Preferences.Types.UpdateChannel.UpdateChannelBeta,
        _ => ProStartupRVEventData.Preferences.Types.UpdateChannel.Unknown
    };

    /// <summary>
    /// Production corresponds to the Release channel; any other registration channel becomes
    /// Unknown, which ToProto then turns into the proto Unknown.
    /// </summary>
    public static UpdateChannelValue ToUpdateChannelValue(this DO.Registration.Model.UpdateChannel updateChannel) => updateChannel switch
    {
        DO.Registration.Model.UpdateChannel.Beta => UpdateChannelValue.UpdateChannelBeta,
        DO.Registration.Model.UpdateChannel.Production => UpdateChannelValue.UpdateChannelRelease,
        _ => UpdateChannelValue.Unknown
    };
}
