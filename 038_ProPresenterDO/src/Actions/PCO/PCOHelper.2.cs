using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Strings;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Actions.PCO;

/// <summary>
/// Provides helper methods for working with PCO sequences and arrangements.
/// </summary>
public static class PCOHelper
{
    /// <summary>
    /// Determines whether the group names in an arrangement match each entry of the given sequence in order.
    /// </summary>
    /// <param name="arrangement">The arrangement to check.</param>
    /// <param name="sequence">The expected sequence of group names.</param>
    /// <returns>True if the arrangement groups match the sequence in order.</returns>
    public static bool SequenceFullyMatchesArrangement(this IArrangement arrangement, string[] sequence)
    {
        // Labels are read as given, so a group with no label yields a null entry that can never
        // match.
        var groupNames = arrangement.Select(a => a.Label?.Text);
        var arrangementList = groupNames.ToArray();

        // Only the sequence length is walked: an arrangement longer than the sequence still
        // matches if its leading groups agree, while a shorter one fails once ElementAtOrDefault
        // runs past its end and returns null.
        for (var i = 0; i < sequence.Length; i++)
        {
            var groupName = arrangementList.ElementAtOrDefault(i);
            var sequenceName = sequence.ElementAtOrDefault(i);

            // An empty or null name on either side counts as a mismatch, so an empty sequence
            // entry always rejects the arrangement.
            if (string.IsNullOrEmpty(groupName) || string.IsNullOrEmpty(sequenceName) || !IsGroupNameMatch(groupName, sequenceName))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Builds a new arrangement from a PCO sequence by matching each sequence entry to a cue group in the presentation.
    /// Returns null when no sections can be resolved, or the existing arrangement when one already matches the resolved group sequence.
    /// </summary>
    /// <param name="presentation">The presentation from which to resolve cue groups.</param>
    /// <param name="sequence">The PCO sequence containing group names to include.</param>
    /// <param name="arrangementName">The name to assign to the built arrangement.</param>
    /// <returns>The matching or newly built arrangement, or null.</returns>
    public static IArrangement? BuildArrangement(this IPresentation presentation, string[] sequence, string arrangementName)
    {
        // Each sequence entry takes the first group whose label matches; entries with no matching
        // group are dropped rather than failing the whole build.
        var resolvedGroups = sequence
            .Select(s => presentation.ArrangementGroups.FirstOrDefault(g => IsGroupNameMatch(g.Label?.Text ?? string.Empty, s)))
            .NotNull()
            .ToArray();

        if (resolvedGroups.Length == 0)
        {
            return null;
        }

        // Names come from resolved groups, so for sequence "Verse" a group labelled "Verse 1" is
        // compared as "Verse 1" when looking for an existing arrangement.
        var resolvedNames = resolvedGroups
            .Select(g => g.Label?.Text!)
            .ToArray();

        // reuse an identical arrangement if the presentation already has one
        var existingArrangement = presentation.Arrangements
            .FirstOrDefault(a => a.Count == resolvedNames.Length &&
                                 a.Select(g => g.Label?.Text).SequenceEqual(resolvedNames));

        if (existingArrangement is not null)
        {
            return existingArrangement;
        }

        // The name is made unique against the existing arrangement names before adding.
        var arrangement = presentation.Arrangements.AddArrangement(arrangementName.DuplicateName(presentation.Arrangements, a => a.Name, true));
        // The new arrangement is cleared so it holds only the resolved groups, in sequence order,
        // duplicates included.
        arrangement.Clear();
        resolvedGroups.ForEach(arrangement.AddArrangementGroup);

        return arrangement;
    }

    /// <summary>
    /// A sequence entry also matches the first numbered group of that name, e.g. "Chorus" matches
    /// "Chorus 1" but not "Chorus 2".
    /// </summary>
    private static bool IsGroupNameMatch(string groupName, string sequenceName) =>
        groupName == sequenceName || groupName == string.Format(Format, sequenceName);

    private const string Format = "{0} 1";
}
