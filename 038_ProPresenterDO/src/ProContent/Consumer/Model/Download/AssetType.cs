using System.Text.Json.Serialization;
using Pro.Common.Serialization.Enum;

namespace ProPresenter.DO.ProContent.Consumer.Model.Download
{
	/// <summary>
	/// Represents ProContent asset classifications.
	/// </summary>
	[JsonConverter(typeof(CustomStringEnumConverter<AssetType>))]
	public enum AssetType
	{
		/// <summary>
		/// Represents a looped content asset (e.g., animated background).
		/// </summary>
		[JsonStringEnumValue("Loop")]
		Loop,

		/// <summary>
		/// Represents a countdown timer background asset.
		/// </summary>
		[JsonStringEnumValue("Countdown")]
		Countdown,

		/// <summary>
		/// Represents an image-based asset.
		/// </summary>
		[JsonStringEnumValue("Image")]
		Image,

		/// <summary>
		/// Represents a motion title asset with animated text.
		/// </summary>
		[JsonStringEnumValue("MotionTitle")]
		MotionTitle,

		/// <summary>
		/// Represents a pack containing multiple assets with different formats.
		/// </summary>
		[JsonStringEnumValue("Pack")]
		Pack,

		/// <summary>
		/// Represents a presentation theme asset.
		/// </summary>
		[JsonStringEnumValue("Theme")]
		Theme,

		/// <summary>
		/// Represents a sticker overlay asset.
		/// </summary>
		[JsonStringEnumValue("Sticker")]
		Sticker
	}
}
