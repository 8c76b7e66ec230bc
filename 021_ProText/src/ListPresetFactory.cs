/*
 * Builds one single-level ListSettings for each ListPreset member that carries a
 * ListPresetDataAttribute, once, in the static constructor. LoadPreset hands out copies of these,
 * and MatchToPreset picks the preset whose attribute agrees with a level on the most of bullet
 * type, numbering scheme, prefix and suffix.
 */
#region Using Directives

using Pro.Common.Collections;
using Pro.Common.Utility;

#endregion

namespace Pro.Text
{
    public static class ListPresetFactory
    {
        private static IEnumerable<ListPreset> ListPresets { get; } = Enum.GetValues<ListPreset>().ToArray();
        private static Dictionary<ListPreset, ListSettings> _presetData = new();

        static ListPresetFactory()
        {
            // Init _presetData
            ListPresets.Select(p => new { PresetType = p, PresetDataAttribute = p.GetAttribute<ListPreset, ListPresetDataAttribute>() })
                .Where(p => p.PresetDataAttribute != null)
                .ForEach(p =>
                {
                    var list = new ListSettings();
                    var samples = p.PresetDataAttribute!;

                    list.Levels.AddLevel(new LevelSettings
                    {
                        BulletType = samples.BulletType,
                        IsBullet = samples.IsBullet,
                        NumberingScheme = samples.NumberingScheme,
                        Prefix = samples.Prefix,
                        Suffix = samples.Suffix
                    });

                    _presetData.Add(p.PresetType, list);
                });
        }

        public static ListSettings LoadPreset(ListPreset preset)
        {
            // A preset without an attribute has no entry here, so the lookup throws
            // KeyNotFoundException. The Clone keeps callers from changing the stored list.
            if (preset == ListPreset.None)
                return new ListSettings();

            return _presetData[preset].Clone();
        }

        public static ListPreset MatchToPreset(LevelSettings settings)
        {
            // Presets without an attribute score -1 and presets with no match score 0, and both
            // are dropped. OrderBy is stable, so LastOrDefault picks the highest score and, on a
            // tie, the preset latest in Enum.GetValues order. With no match the result is
            // default(ListPreset).
            return ListPresets.Select(p => new { Preset = p, Score = WeightedPresetSearch(settings, p.GetAttribute<ListPreset, ListPresetDataAttribute>()) })
                .Where(p => p.Score > 0)
                .OrderBy(p => p.Score)
                .Select(p => p.Preset)
                .LastOrDefault();
        }

        private static int WeightedPresetSearch(LevelSettings settings, ListPresetDataAttribute? presetData)
        {
            if (presetData == null)
                return -1;

            var score = 0;

            // The bullet type counts only in bullet mode, but the scheme counts in either mode, so
            // a bullet level can also score against a preset whose scheme equals its own.
            if (settings.IsBullet && settings.BulletType == presetData.BulletType)
                score++;

            if (settings.NumberingScheme == presetData.NumberingScheme)
                score++;

            if (settings.Prefix == presetData.Prefix)
                score++;

            if (settings.Suffix == presetData.Suffix)
                score++;

            return score;
        }
    }
}
