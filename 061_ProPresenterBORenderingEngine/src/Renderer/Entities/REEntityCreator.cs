using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    /// <summary>
    /// Makes the renderer's element for a slide element or a cue, by its kind.
    /// </summary>
    internal static class REEntityCreator
    {
        /// <summary>
        /// The most specific kind first (a DVD and live video are videos, a video is an image, a
        /// text is a shape); null for an element nothing renders.
        /// </summary>
        public static REDisplayElement CreateREElement(IRVRenderer renderer, RVDisplayElement element)
        {
            if (element is RVDVD)
                return new REDVDElement(renderer, (RVDVD)element);
            if (element is RVLiveVideo)
                return new RELiveVideoElement(renderer, (RVLiveVideo)element);
            if (element is RVVideo)
                return new REVideoElement(renderer, (RVVideo)element);
            if (element is RVImage)
                return new REImageElement(renderer, (RVImage)element);
            if (element is RVText)
                return new RETextElement(renderer, (RVText)element);
            if (element is RVShape)
                return new REShapeElement(renderer, (RVShape)element);
            if (element is RVAudio)
                return new REAudioElement(renderer, (RVAudio)element);
            return null;
        }

        /// <summary>
        /// A media cue's file as a background (or audio); a DVD or live video cue as its element;
        /// null for other cues.
        /// </summary>
        public static REDisplayElement CreateREElementFromCue(IRVRenderer renderer, RVCue cue)
        {
            RVMediaCue mediaCue = cue as RVMediaCue;
            if (mediaCue != null)
            {
                switch (mediaCue.MediaType)
                {
                    case RVDisplayElementType.Video:
                        return new REVideoElement(renderer, mediaCue, true);
                    case RVDisplayElementType.Audio:
                        return new REAudioElement(renderer, mediaCue.MediaPath);
                    case RVDisplayElementType.Image:
                        return new REImageElement(renderer, mediaCue.MediaPath, mediaCue.ScaleType, true);
                    default:
                        return null;
                }
            }
            if (cue is RVDVDCue)
                return CreateREElement(renderer, ((RVDVDCue)cue).DVD);
            if (cue is RVLiveVideoCue)
                return CreateREElement(renderer, ((RVLiveVideoCue)cue).LiveVideo);
            return null;
        }
    }
}
