/*
 * Converts a Url to and from a Loro map keyed platform__3, Storage__union and
 * RelativeFilePath__union. The nested storage and relative-path parts are delegated to their own
 * extension classes.
 */
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Loro;
using System.Collections.Generic;

namespace Pro.Entity
{
	internal static class UrlExtension
	{
		internal static Url Deserialize(Dictionary<string, LoroValue> map)
		{
			return new Url(
				DictionaryExtensions.GetEnum<Url.Types.Platform>(map, "platform__3"),
				Url.Types.StorageExtension.Deserialize(map.GetMap("Storage__union")),
				Url.Types.RelativeFilePathExtension.Deserialize(map.GetMap("RelativeFilePath__union")));
		}

		/// <summary>
		/// The default Url has Platform.Unknown and the defaults of its two nested parts.
		/// </summary>
		internal static Url CreateDefault() =>
			new Url(
				Url.Types.Platform.Unknown,
				Url.Types.StorageExtension.CreateDefault(),
				Url.Types.RelativeFilePathExtension.CreateDefault(
				));

		public static LoroValue Serialize(Url instance)
		{
			LoroMap map = new LoroMap();
			{
				map.Insert("platform__3", EnumExtensions.ToLoroValueLike(instance.Platform));
			}

			{
				map.Insert("Storage__union", Url.Types.StorageExtension.Serialize(instance.Storage).AsValueLike());
			}

			{
				map.Insert("RelativeFilePath__union", Url.Types.RelativeFilePathExtension.Serialize(instance.RelativeFilePath).AsValueLike());
			}

			// Each key is written into a fresh LoroMap, and GetDeepValue then returns the filled
			// map as a value.
			return map.GetDeepValue();
		}
	}
}
