/*
 * Matches a song sequence of names against a presentation's arrangement group labels, and can
 * build an arrangement from a sequence. A sequence name matches a label exactly or with " 1"
 * appended, so "Verse" matches a group labelled "Verse 1".
 */
using Pro.Common.Collections;
using Pro.Common.Strings;

namespace ProPresenter.DO.Actions.PCO;

public static class PCOHelper
{
    private const string Format = "{0} 1";

    public static bool SequenceFullyMatchesArrangement(
        this Arrangements.IArrangement arrangement,
        string[] sequence)
    {
        // Only the first sequence.Length labels are compared. An arrangement Verse 1, Chorus,
        // Bridge matches the sequence ["Verse","Chorus"], and an empty sequence matches any
        // arrangement. An arrangement shorter than the sequence yields null labels and fails.
        var groupNames = arrangement.Select(a => a.Label?.Text);
        for (var i = 0; i < sequence.Length; i++)
        {
            var groupName = groupNames.ElementAtOrDefault(i);
            var seqName = sequence.ElementAtOrDefault(i);
            if (string.IsNullOrEmpty(groupName) || string.IsNullOrEmpty(seqName))
            {
                return false;
            }

            if (!IsGroupNameMatch(groupName, seqName))
            {
                return false;
            }
        }

        return true;
    }

    public static Arrangements.IArrangement? BuildArrangement(
        this Presentation.IPresentation presentation,
        string[] sequence,
        string arrangementName)
    {
        // Each sequence entry maps to the first group whose label matches it. Entries with no
        // matching group are dropped instead of failing the build.
        var groups = sequence
            .Select(s => presentation.ArrangementGroups.FirstOrDefault(
                g => IsGroupNameMatch(g.Label?.Text ?? string.Empty, s)))
            .NotNull()
            .ToArray();
        if (groups.Length == 0)
        {
            return null;
        }

        var resolvedNames = groups.Select(g => g.Label?.Text).ToArray();
        // An arrangement whose labels equal the resolved labels in order is reused instead of
        // adding a duplicate.
        var existing = presentation.Arrangements.FirstOrDefault(a =>
            a.Count == resolvedNames.Length &&
            a.Select(g => g.Label?.Text).SequenceEqual(resolvedNames));
        if (existing != null)
        {
            return existing;
        }

        // The name is made unique against existing arrangement names. Clear empties whatever
        // AddArrangement put in before the groups are appended in sequence order.
        var arrangement = presentation.Arrangements.AddArrangement(
            arrangementName.DuplicateName(presentation.Arrangements, a => a.Name));
        arrangement.Clear();
        groups.ForEach(arrangement.AddArrangementGroup);
        return arrangement;
    }

    private static bool IsGroupNameMatch(string groupName, string sequenceName)
    {
        return groupName == sequenceName || groupName == string.Format(Format, sequenceName);
    }
}
