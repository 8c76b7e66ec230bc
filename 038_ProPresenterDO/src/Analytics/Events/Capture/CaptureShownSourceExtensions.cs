/*
 * Maps the capture-source enum used by analytics events onto its proto counterpart so that the
 * value can be serialized.
 */
using CaptureShownSourceProto = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Capture.Types.Source;

namespace ProPresenter.DO.Analytics.Events.Capture
{
	/// <summary>
	/// The switch never throws: a value without an arm, including an undefined integer cast to the
	/// enum, becomes Unknown. For example, PreferenceResi becomes Preferenceresi.
	/// </summary>
	public static class CaptureShownSourceExtensions
	{
		/// <summary>
		/// Converts any known source into a supported proto representation.
		/// </summary>
		public static CaptureShownSourceProto ToProto(this CaptureShownSource captureSource) =>
			captureSource switch
			{
				CaptureShownSource.Toolbar => CaptureShownSourceProto.Toolbar,
				CaptureShownSource.ActionPopover => CaptureShownSourceProto.ActionPopover,
				CaptureShownSource.ActionContextMenu => CaptureShownSourceProto.ActionContextMenu,
				CaptureShownSource.Calendar => CaptureShownSourceProto.Calendar,
				CaptureShownSource.PreferenceResi => CaptureShownSourceProto.Preferenceresi,
				_ => CaptureShownSourceProto.Unknown
			};
	}
}
