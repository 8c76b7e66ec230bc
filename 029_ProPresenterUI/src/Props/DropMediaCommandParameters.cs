/*
 * Get-only bundle of what a media drop carries: the dropped file paths, media cues, an insertion
 * index, the prop cue it targets, and whether the drop landed inside that cue.
 */
using System.Collections.Generic;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Props;

namespace ProPresenter.UI.Props
{
    public class DropMediaCommandParameters
    {
        public IEnumerable<string> Files { get; }
        public IEnumerable<MediaCue> MediaCues { get; }
        public int DropIndex { get; }
        public IPropCue TargetProp { get; }
        public bool IsDropInside { get; }

        public DropMediaCommandParameters(IEnumerable<string> files, IEnumerable<MediaCue> mediaCues, int dropIndex,
                                          IPropCue arrangedCue, bool isDropInside)
        {
            Files = files;
            MediaCues = mediaCues;
            DropIndex = dropIndex;
            // The constructor's arrangedCue argument is stored as TargetProp.
            TargetProp = arrangedCue;
            IsDropInside = isDropInside;
        }
    }
    
}
