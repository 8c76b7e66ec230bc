/*
 * Translates the app's analytics enums into the protobuf enums nested under the analytics startup
 * Output message, covering screen alignment, arrangement type, output type, audience or stage
 * kind, alpha key mode and alpha device. The input types match the results of the other
 * converters, so a value can be chained: for example SubrectTargetMode.TwoByOne becomes
 * ScreenAlignment.TwoByOne through ToScreenAlignment, then Alignment.Twobyone here. The methods
 * keep no state and can be called in any order. The first four fail fast with
 * NotSupportedException on an unlisted value, while the two alpha converters fall back to Unknown
 * instead.
 */
using System;
using OutputArgs = Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Output;

namespace ProPresenter.DO.Analytics
{
    /// <summary>
    /// Contains extension methods for <see cref="ScreenAlignment"/>
    /// </summary>
    public static class ProtoScreenConfigEventExtensions
    {
        /// <summary>
        /// Converts a <see cref="ScreenAlignment"/> to a <see cref="OutputArgs.Types.Alignment"/>
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        public static OutputArgs.Types.Alignment ToProtoAlignment(this ScreenAlignment alignment)
        {
            // Each of the five alignments maps one to one; any other value, such as an integer
            // cast to the enum, throws rather than being reported under a default.
            return alignment switch
            {
                ScreenAlignment.Full => OutputArgs.Types.Alignment.Full,
                ScreenAlignment.TwoByOne => OutputArgs.Types.Alignment.Twobyone,
                ScreenAlignment.TwoByTwo => OutputArgs.Types.Alignment.Twobytwo,
                ScreenAlignment.ThreeByOne => OutputArgs.Types.Alignment.Threebyone,
                ScreenAlignment.Custom => OutputArgs.Types.Alignment.Custom,
                _ => throw new NotSupportedException(),
            };
        }

        /// <summary>
        /// Converts a <see cref="ScreenType"/> to a <see cref="OutputArgs.Types.ProScreenType"/>
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        public static OutputArgs.Types.ProScreenType ToProtoOutputScreenType(this ScreenType screenType)
        {
            // Mirrored and EdgeBlend map to the proto names Mirrored and Edgeblend; a ScreenType
            // member added later must be given an arm here, or the conversion throws.
            return screenType switch
            {
                ScreenType.Single => OutputArgs.Types.ProScreenType.Single,
                ScreenType.Mirrored => OutputArgs.Types.ProScreenType.Mirrored,
                ScreenType.EdgeBlend => OutputArgs.Types.ProScreenType.Edgeblend,
                ScreenType.Grouped => OutputArgs.Types.ProScreenType.Grouped,
                _ => throw new NotSupportedException(),
            };
        }

        /// <summary>
        /// Converts a <see cref="OutputType"/> to a <see cref="OutputArgs.Types.OutputType"/>
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        public static OutputArgs.Types.OutputType ToProtoOutputType(this OutputType outputType)
        {
            // Six kinds are mapped, although ToOutputType on a DeviceType only yields System, SDI,
            // NDI or Placeholder, so the Syphon and DVI arms only serve OutputType values that
            // come from somewhere else.
            return outputType switch
            {
                OutputType.SDI => OutputArgs.Types.OutputType.Sdi,
                OutputType.NDI => OutputArgs.Types.OutputType.Ndi,
                OutputType.Syphon => OutputArgs.Types.OutputType.Syphon,
                OutputType.System => OutputArgs.Types.OutputType.System,
                OutputType.Placeholder => OutputArgs.Types.OutputType.Placeholder,
                OutputType.DVI => OutputArgs.Types.OutputType.Dvi,
                _ => throw new NotSupportedException(),
            };
        }

        /// <summary>
        /// Converts a <see cref="ProScreenType"/> to a <see cref="Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.ScreenType"/>
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        public static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.ScreenType ToProtoScreenType(this ProScreenType screenType)
        {
            // The target is named in full because the OutputArgs alias points at the Output
            // message, whose nested types include their own ProScreenType; this method maps to the
            // Startup-level ScreenType instead.
            return screenType switch
            {
                ProScreenType.Audience => Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.ScreenType.Audience,
                ProScreenType.Stage => Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.ScreenType.Stage,
                _ => throw new NotSupportedException(),
            };
        }

        /// <summary>
        /// Converts a <see cref="AlphaKeyMode"/> to a <see cref="OutputArgs.Types.AlphaKeyMode"/>
        /// </summary>
        public static OutputArgs.Types.AlphaKeyMode ToProtoAlphaKeyMode(this AlphaKeyMode alphaKeyMode)
        {
            // Starting from Unknown means any value not matched below is reported as Unknown
            // instead of throwing, unlike the converters above.
            var result = OutputArgs.Types.AlphaKeyMode.Unknown;
            switch (alphaKeyMode)
            {
                case AlphaKeyMode.PreMultiplied:
                    // The proto member is spelled Premutliplied, and the call must use that exact
                    // name.
                    result = OutputArgs.Types.AlphaKeyMode.Premutliplied;
                    break;
                case AlphaKeyMode.Straight:
                    result = OutputArgs.Types.AlphaKeyMode.Straight;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Converts a <see cref="AlphaDeviceType"/> to a <see cref="OutputArgs.Types.AlphaDevice"/>
        /// </summary>
        public static OutputArgs.Types.AlphaDevice ToProtoAlphaDevice(this AlphaDeviceType alphaDeviceType)
        {
            // Same fallback as the alpha key mode: only Self and Other are mapped, and anything
            // else stays Unknown.
            var result = OutputArgs.Types.AlphaDevice.Unknown;
            switch (alphaDeviceType)
            {
                case AlphaDeviceType.Self:
                    result = OutputArgs.Types.AlphaDevice.Self;
                    break;
                case AlphaDeviceType.Other:
                    result = OutputArgs.Types.AlphaDevice.Other;
                    break;
            }

            return result;
        }
    }
}
