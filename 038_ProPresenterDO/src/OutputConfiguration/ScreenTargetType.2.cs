/*
 * Whether a screen targets the audience or stage; Audience is the default.
 */
using Pro.Localization;
namespace ProPresenter.DO.OutputConfiguration;

public enum ScreenTargetType {
	[LocalizedString("GLOBAL_AUDIENCE_title")]
	Audience,

	[LocalizedString("GLOBAL_STAGE_title")]
	Stage
}
