/*
 * None comes first, so it is the default value of the enum.
 */
namespace Pro.Entity;

public enum LogoType
{
    None,
    Propresenter,
    User
}
