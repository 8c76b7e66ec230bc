/*
 * Plans how each presentation's slides would map onto ProDisplay items. It walks the active
 * arrangement, or all arrangement groups when there is none, and counts every slide cue. Each
 * enabled cue becomes a numbered item listing its usable graphic media paths. Media with no usable
 * URL yields a warning tied to that item. The findings of all items are gathered into the
 * ExportPlan.
 */
using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using Pro.CoreApplication.ProDisplay;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Export.ProDisplay.Preflight
{
    /// <summary>
    /// Builds an <see cref="ExportPlan"/> for each presentation so that anything the ProDisplay
    /// format cannot carry across is noticed before the export is performed.
    /// </summary>
    public class ProDisplayPreflightAnalyzer : IProDisplayPreflightAnalyzer
    {
        #region Methods

        /// <inheritdoc />
        public IReadOnlyList<ExportPlan> Analyze(IEnumerable<IPresentation> presentations)
            => presentations.Select(Analyze).ToList();

        /// <inheritdoc />
        public ExportPlan Analyze(IPresentation presentation)
        {
            var items = new List<PlannedItem>();
            var index = 0;

            // Distinct IDs and raw occurrences are counted separately. A cue used twice in an
            // arrangement gives one referenced ID and a total of two, and disabled cues count
            // toward both.
            var referencedCueIds = new HashSet<Guid>();
            var totalCueCount = 0;
            foreach (var cueGroup in presentation.ActiveArrangement ?? presentation.ArrangementGroups)
            {
                foreach (var slideCue in cueGroup.Cues.OfType<SlideCue>())
                {
                    referencedCueIds.Add(slideCue.ID);
                    totalCueCount++;
                    if (!slideCue.IsEnabled)
                    {
                        continue;
                    }

                    // The index advances only for enabled cues, so items are numbered 1, 2, 3
                    // without gaps. A repeated cue yields one item per occurrence.
                    items.Add(PlanItem(slideCue, ++index));
                }
            }

            var findings = items.SelectMany(i => i.Findings).ToList();
            return new ExportPlan(
                presentation.ID,
                presentation.Name,
                items,
                findings,
                referencedCueIds.Count,
                totalCueCount,
                presentation);
        }

        private static PlannedItem PlanItem(SlideCue slideCue, int index)
        {
            var findings = new List<PreflightFinding>();
            var mediaPaths = new List<string>();
            var hasVideo = false;

            foreach (var media in FindMedia(slideCue))
            {
                // The video flag is set even when that media's path turns out unusable.
                hasVideo |= media.MediaType == MediaType.Video;

                // Invalid media is treated like an empty URL: it is reported as
                // GraphicMediaUnavailable and its path is not listed.
                var path = media.IsValid ? media.Url : null;
                if (string.IsNullOrEmpty(path))
                {
                    findings.Add(new PreflightFinding(
                        PreflightSeverity.Warning, PreflightCode.GraphicMediaUnavailable, index, null));
                    continue;
                }

                mediaPaths.Add(path);
            }

            return new PlannedItem(index, mediaPaths, hasVideo, findings);
        }

        /// <summary>
        /// Only graphic media actions off the foreground trigger layer count, and only file-backed
        /// media among them.
        /// </summary>
        private static IEnumerable<FileMediaBase> FindMedia(SlideCue slideCue)
            => slideCue.Actions.OfType<MediaAction>()
                .Where(a => a.IsGraphicMedia && a.TriggerLayer != TriggerLayer.Foreground)
                .Select(a => a.Media)
                .OfType<FileMediaBase>();

        #endregion Methods
    }
}
