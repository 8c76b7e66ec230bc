using System.ComponentModel;
using System.Text.Json.Serialization;
using Pro.Common.Serialization.Enum;

namespace ProPresenter.DO.PCO;

/// <summary>
/// Description values are the layout names sent to VelreRel Live.
/// </summary>
public enum PCOLiveLayout {
	[Description("normal")]
	Normal,
	[Description("normal_third")]
	NormalThird,
	[Description("countdown")]
	Countdown,
	[Description("countdown_third")]
	CountdownThird,
	[Description("overview")]
	Overview,
	[Description("mobile")]
	Mobile
}
