using Pro.Localization;
using System.ComponentModel;
using System.Text.Json.Serialization;
using Pro.Common.Serialization.Enum;

namespace ProPresenter.DO.PCO;

/// <summary>
/// Description values are the strings sent to VelreRel Live; keep them unchanged.
/// </summary>
public enum PCOLiveCountdownType {
	[Description("item")]
	[LocalizedString("FILL_LINK_VELREREL_TIME_FORMAT_FULL_ITEM_LENGTH_title")]
	FullItemLength,
	[Description("item_adjusted")]
	[LocalizedString("FILL_LINK_VELREREL_TIME_FORMAT_END_ITEM_ON_TIME_title")]
	EndItemOnTime,
	[Description("service")]
	[LocalizedString("FILL_LINK_VELREREL_TIME_FORMAT_END_SERVICE_ON_TIME_title")]
	EndServiceOnTime
}
