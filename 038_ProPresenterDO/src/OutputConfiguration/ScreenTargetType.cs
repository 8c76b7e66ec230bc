/*
 * Whether a screen serves the audience or the stage.
 */
using Pro.Localization;

namespace ProPresenter.DO.OutputConfiguration;

public enum ScreenTargetType
{
    [LocalizedString( "GLOBAL_AUDIENCE_title" )]
    Audience,

    [LocalizedString( "GLOBAL_STAGE_title" )]
    Stage
}
