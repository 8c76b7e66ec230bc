/*
 * Named icon sizes; each member except Custom carries square dimensions in its IconSize attribute,
 * from 8 up to 64.
 */
namespace Pro.UI.Controls;

public enum IconSize
{
    Custom = 0,
    [IconSize(8, 8)]
    XXSmall = 1,
    [IconSize(12, 12)]
    XSmall = 2,
    [IconSize(16, 16)]
    Small = 3,
    [IconSize(20, 20)]
    MediumSmall = 4,
    [IconSize(24, 24)]
    Medium = 5,
    [IconSize(32, 32)]
    Large = 6,
    [IconSize(64, 64)]
    XLarge = 7,
}
