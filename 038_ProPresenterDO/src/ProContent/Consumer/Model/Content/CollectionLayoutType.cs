using System.Text.Json.Serialization;

using Pro.Common.Serialization.Enum;

namespace ProPresenter.DO.ProContent.Consumer.Model.Content
{
	/// <summary>
	/// CarouselSmall is marked as the converter's default value.
	/// </summary>
	[JsonConverter(typeof(CustomStringEnumConverter<CollectionLayoutType>))]
	public enum CollectionLayoutType
	{
		/// <summary>
		/// Indicates a large horizontal carousel layout where the user scrolls through a row of cards.
		/// </summary>
		[JsonStringEnumValue("CarouselLarge")]
		CarouselLarge,

		/// <summary>
		/// Indicates a standard-sized horizontal carousel layout where the user scrolls through a row of cards.
		/// </summary>
		[JsonStringEnumDefaultValue]
		[JsonStringEnumValue("CarouselSmall")]
		CarouselSmall,

		/// <summary>
		/// Indicates a wrapping grid layout of cards.
		/// </summary>
		[JsonStringEnumValue("Grid")]
		Grid
	}
}
