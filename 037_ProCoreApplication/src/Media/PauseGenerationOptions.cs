/*
 * Defines three pause choices for generation, numbered 0 through 2.
 */
namespace Pro.CoreApplication.Media;

public enum PauseGenerationOptions
{
    ONE_HOUR = 0,
    EOD = 1,
    TWENTY_FOUR_HOURS = 2
}
