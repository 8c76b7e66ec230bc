/*
 * JSON shape of what's-new content: accent color, version string and feature list, with key names
 * fixed by JsonPropertyName.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ProPresenter.DO.WhatsNew.Model
{
	internal class WhatsNewModel
	{
		[JsonPropertyName("accentColor")]
		public AccentColor AccentColor { get; set; }

		[JsonPropertyName("version")]
		public string Version { get; set; } = string.Empty;

		[JsonPropertyName("features")]
			public List<FeatureItem> Features { get; set; } = new();
	}

		/// <summary>
		/// Its properties carry no JsonPropertyName, so their keys follow the serializer options in
		/// use.
		/// </summary>
		public class FeatureLink
		{
			public string TitleKey { get; set; } = string.Empty;
			public string Url { get; set; } = string.Empty;
		}
}
