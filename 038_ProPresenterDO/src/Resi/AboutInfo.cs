/*
 * Read-only holder for a customer name, encoder name, encoder version and management URL, each set
 * once by the primary constructor.
 */
using System;

namespace ProPresenter.DO.Resi;

public class AboutInfo(string customerName, string encoderName, Version encoderVersion, string manageUrl)
    : IAboutInfo
{
    public string CustomerName { get; } = customerName;
    public string EncoderName { get; } = encoderName;
    public Version EncoderVersion { get; } = encoderVersion;
    public string ManageUrl { get; } = manageUrl;
}
