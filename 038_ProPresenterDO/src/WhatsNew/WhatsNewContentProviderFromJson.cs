/*
 * Reads a what's-new JSON stream once, in the constructor, into a model, then exposes its
 * features, accent color and version. Any read or parse failure is logged, and the object keeps
 * its defaults: orange, a null version and no features.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Windows.Media;
using Pro.Common.Logging;
using Pro.Common.Utility;
using ProPresenter.DO.WhatsNew.Model;

namespace ProPresenter.DO.WhatsNew
{
	public class WhatsNewContentProviderFromJson : IWhatsNewContentProviderFromJson
	{
		public Version Version { get; }
		public IEnumerable<IFeatureItem> GetFeatures()
		{
			var features = new List<IFeatureItem>();
			if (_whatsNewModel != null)
			{
				foreach (var feature in _whatsNewModel.Features)
				{
					features.Add(feature);
				}
			}

			return features;
		}

		public Color AccentColor { get; } = Colors.Orange;

		public WhatsNewContentProviderFromJson(Stream stream)
		{
			try
			{
				string json;
				// Disposing the reader also closes the stream the caller passed in.
				using (var reader = new StreamReader(stream))
				{
					json = reader.ReadToEnd();
				}

				var options = new JsonSerializerOptions
				{
					PropertyNameCaseInsensitive = true
				};

				_whatsNewModel = JsonSerializer.Deserialize<WhatsNewModel>(json, options);
				if (_whatsNewModel != null && _whatsNewModel.AccentColor != null)
				{
					AccentColor = ColorExtensions.FromNormalizedRGBA(_whatsNewModel.AccentColor.Red,
								_whatsNewModel.AccentColor.Green,
								_whatsNewModel.AccentColor.Blue,
								_whatsNewModel.AccentColor.Alpha);
				}

				if (_whatsNewModel != null && !string.IsNullOrEmpty(_whatsNewModel.Version))
				{
					// A malformed version such as "7" throws and is logged, while an accent color
					// already set is kept.
					Version = new Version(_whatsNewModel.Version);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
		}

		private readonly WhatsNewModel? _whatsNewModel;
	}
}
