using System;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.Analytics
{
    /// <summary>
    /// Contains extension methods for <see cref="OutputType"/>
    /// </summary>
    public static class OutputTypeExtensions
    {
        /// <summary>
        /// Converts a <see cref="DeviceType"/> to the <see cref="OutputType"/> that we use for analytics
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        public static OutputType ToOutputType(this DeviceType deviceType)
        {
            // Unknown devices are counted as System outputs alongside plain screens, so analytics
            // never sees an Unknown output type from this path. Any other device type throws
            // NotSupportedException.
            return deviceType switch
            {
                DeviceType.Unknown or DeviceType.Screen => OutputType.System,
                DeviceType.BlackmagicCard => OutputType.SDI,
                DeviceType.NDI => OutputType.NDI,
                DeviceType.Placeholder => OutputType.Placeholder,
                _ => throw new NotSupportedException(),
            };
        }
    }
}
