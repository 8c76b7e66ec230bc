using System.Text;

namespace Pro.Common.FeatureFlag;

public static class FlagExtensions
{
    /// <summary>
    /// The flag's key in settings and server lists: its name in snake case, a word starting at
    /// each capital that follows a small letter or digit ("CoreNetworkapiPlaylist" gives
    /// "core_networkapi_playlist", "UV_1_1" gives "uv_1_1").
    /// </summary>
    public static string GetSerializationKey(this Flag flag)
    {
        string name = flag.ToString();
        var key = new StringBuilder(name.Length + 8);
        for (int index = 0; index < name.Length; index++)
        {
            char c = name[index];
            if (char.IsUpper(c) && index > 0 && char.IsLetterOrDigit(name[index - 1]) && !char.IsUpper(name[index - 1]))
            {
                key.Append('_');
            }

            key.Append(char.ToLowerInvariant(c));
        }

        return key.ToString();
    }

    /// <summary>Whether the flag is on when neither server nor user set it: every flag starts off.</summary>
    public static bool GetDefaultValue(this Flag flag) => false;

    /// <summary>The enabled keys once each, in first-seen order.</summary>
    public static IReadOnlyList<string> GetEnabledKeys(this IEnumerable<string> keys) => keys.Distinct().ToArray();
}
