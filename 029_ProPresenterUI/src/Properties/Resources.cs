/*
 * Gives markup typed, read-only access to the Resources string table.
 */
using System.Globalization;
using System.Resources;

namespace ProPresenter.UI.Properties;

/// <summary>
/// The strings of Resources.resx, read by the views through x:Static.
/// </summary>
public class Resources
{
    /// <summary>
    /// Finds the table by this type's full name, ProPresenter.UI.Properties.Resources.
    /// </summary>
    private static readonly ResourceManager ResourceManager = new(typeof(Resources));

    public static CultureInfo? Culture { get; set; }

    public static string Duration => Get(nameof(Duration));

    public static string SlideTimerCueTooltip => Get(nameof(SlideTimerCueTooltip));

    public static string LoopToBeginning => Get(nameof(LoopToBeginning));

    public static string LoopToBeginningTooltip => Get(nameof(LoopToBeginningTooltip));

    /// <summary>
    /// A null Culture means the current UI culture; a missing key returns the key itself.
    /// </summary>
    private static string Get(string name) => ResourceManager.GetString(name, Culture) ?? name;
}
