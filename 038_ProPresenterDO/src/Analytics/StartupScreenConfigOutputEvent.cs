/*
 * Describes one configured output screen at startup for analytics and converts it to a protobuf
 * message. Alignment, screen type and output type go through extension conversions, and the size
 * vector is split into width and height. The two alpha settings are first mapped to analytics
 * enums by the private switch helpers when the record is constructed. Publish builds the record
 * and hands it to EventPublisher.
 */
using Pro.Common.Mathematics;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.Analytics;

public record StartupScreenConfigOutputEvent(ScreenAlignment Alignment, ScreenType ScreenType, OutputType OutputType,
    bool ColorCorrectionEnabled, bool CornerPinningEnabled, Vector2<int> Size,
    ProPresenter.DO.OutputConfiguration.AlphaBlendMode AlphaBlendMode,
    ProPresenter.DO.OutputConfiguration.AlphaKeyOutputDevice alphaDeviceType, bool IsDisabled) : IAnalyticEvent
{
    public static void Publish(ScreenAlignment alignment, ScreenType screenType, OutputType outputType,
        bool colorCorrectionEnabled, bool cornerPinningEnabled, Vector2<int> size,
        ProPresenter.DO.OutputConfiguration.AlphaBlendMode alphaBlendMode,
        ProPresenter.DO.OutputConfiguration.AlphaKeyOutputDevice alphaDeviceType, bool isDisabled)
    {
        EventPublisher.Publish(new StartupScreenConfigOutputEvent(alignment, screenType, outputType,
            colorCorrectionEnabled, cornerPinningEnabled, size, alphaBlendMode, alphaDeviceType, isDisabled));
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            // Width and Height come from Size.X and Size.Y, so a 1920 by 1080 vector yields Width
            // 1920 and Height 1080; the alpha fields use the derived properties below rather than
            // the raw inputs.
            e.StartupScreenConfigurationScreen = new Output
            {
                Alignment = this.Alignment.ToProtoAlignment(),
                ProscreenType = this.ScreenType.ToProtoOutputScreenType(),
                OutputType = this.OutputType.ToProtoOutputType(),
                ColorCorrectionEnabled = this.ColorCorrectionEnabled,
                CornerPinEnabled = this.CornerPinningEnabled,
                Width = this.Size.X,
                Height = this.Size.Y,
                AlphaKeyMode = this.AlphaKeyMode.ToProtoAlphaKeyMode(),
                AlphaDevice = this.AlphaDeviceType.ToProtoAlphaDevice(),
                IsDisabled = this.IsDisabled,
            };
        });
    }

    /// <summary>
    /// These are computed once from the constructor parameters at creation; a with-expression that
    /// changes AlphaBlendMode copies the old derived value instead of recomputing it.
    /// </summary>
    public AlphaKeyMode AlphaKeyMode { get; } = ToAlphaKeyMode(AlphaBlendMode);
    public AlphaDeviceType AlphaDeviceType { get; } = ToAlphaDeviceType(alphaDeviceType);

    private static AlphaKeyMode ToAlphaKeyMode(ProPresenter.DO.OutputConfiguration.AlphaBlendMode alphaBlendMode)
    {
        // Premultiplied and Straight map across; any other value, including ones not named in the
        // enum, becomes None.
        return alphaBlendMode switch
        {
            ProPresenter.DO.OutputConfiguration.AlphaBlendMode.Premultiplied => AlphaKeyMode.PreMultiplied,
            ProPresenter.DO.OutputConfiguration.AlphaBlendMode.Straight => AlphaKeyMode.Straight,
            _ => AlphaKeyMode.None,
        };
    }

    private static AlphaDeviceType ToAlphaDeviceType(ProPresenter.DO.OutputConfiguration.AlphaKeyOutputDevice device)
    {
        return device switch
        {
            ProPresenter.DO.OutputConfiguration.AlphaKeyOutputDevice.Self => AlphaDeviceType.Self,
            ProPresenter.DO.OutputConfiguration.AlphaKeyOutputDevice.Other => AlphaDeviceType.Other,
            _ => AlphaDeviceType.None,
        };
    }
}
