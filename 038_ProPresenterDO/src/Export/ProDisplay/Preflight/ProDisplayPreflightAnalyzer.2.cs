/*
 * Builds export plans by walking the slide cues of each presentation's active arrangement, or of
 * all arrangement groups when there is none. Each enabled slide cue becomes a PlannedItem built
 * from the background graphic media on its actions. Media without a usable URL adds a MediaMissing
 * finding marked WillChange, and these per-slide findings are flattened into the plan.
 */
namespace ProPresenter.DO.Export.ProDisplay.Preflight;

using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Arrangements;
using Pro.CoreApplication.ProDisplay;

public class ProDisplayPreflightAnalyzer : IProDisplayPreflightAnalyzer
{
    public IReadOnlyList<ExportPlan> Analyze(IEnumerable<IPresentation> presentations) =>
    presentations.Select(Analyze).ToList();

    public ExportPlan Analyze(IPresentation presentation)
    {
        List<PlannedItem> items = [];
        int nextIndex = 0;
        HashSet<Guid> distinctCues = [];
        int cueAppearances = 0;

        IEnumerable<CueGroup> roots = presentation.ActiveArrangement ?? (IEnumerable<CueGroup>)presentation.ArrangementGroups;
        foreach (SlideCue slideCue in roots.SelectMany(g => g.Cues.OfType<SlideCue>()))
        {
            // The set counts each cue ID once while the counter counts repeats, so a cue used
            // twice gives AssetCount 1 and ItemCount 2; disabled cues count in both.
            distinctCues.Add(slideCue.ID);
            cueAppearances++;

            if (slideCue.IsEnabled)
            {
                // Pre-increment numbers enabled cues 1, 2, 3 with no gaps for disabled ones.
                items.Add(PlanItem(slideCue, ++nextIndex));
            }
        }

        return new ExportPlan(
            presentation.ID,
            presentation.Name,
            items,
            items.SelectMany(i => i.Findings).ToList(),
            distinctCues.Count,
            cueAppearances,
            presentation);
    }

    /// <summary>
    /// Collects background media paths for one slide and records a missing-media finding for each
    /// invalid or empty URL.
    /// </summary>
    private static PlannedItem PlanItem(SlideCue slideCue, int index)
    {
        List<PreflightFinding> findings = [];
        List<string> paths = [];
        bool hasVideo = false;

        foreach (FileMediaBase media in FindMedia(slideCue))
        {
            hasVideo |= media.MediaType == MediaType.Video;
            // Invalid media counts as missing even when it has a URL.
            string? path = media.IsValid ? media.Url : null;

            if (!string.IsNullOrEmpty(path))
            {
                paths.Add(path);
            }
            else
            {
                findings.Add(new(PreflightSeverity.WillChange, PreflightCode.MediaMissing, index, null));
            }
        }

        return new(index, paths, hasVideo, findings);
    }

    private static IEnumerable<FileMediaBase> FindMedia(SlideCue slideCue) =>
    slideCue.Actions.OfType<MediaAction>()
    .Where(a => a.IsGraphicMedia && a.TriggerLayer != TriggerLayer.Foreground)
    .Select(a => a.Media)
    .OfType<FileMediaBase>();
}
