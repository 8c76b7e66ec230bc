/*
 * Turns bound data into an InspectorParameter that holds the media cues to inspect. The
 * multi-value Box reads cues from the first value and ORs together any InspectorOptions found
 * among the rest. The single-value Box accepts cue collections, action collections or an action
 * repository, and otherwise converts a single item through GetMediaCue. Media and fills need the
 * app and transition descriptions captured at construction, so these are passed on to CueHelper.
 */
using Pro.DO.Transitions;
using Pro.UI.Converters;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.UI.CueInspector;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Timeline;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.UI.Converters
{
    public class MediaInspectorConverter(IApp app, ITransitionDescriptionCollection transitionDescriptions) : BoxCommandParameterConverter<InspectorParameter>
    {
        #region " Properties "
        
        private readonly IApp _app = app;
        private readonly ITransitionDescriptionCollection _transitionDescriptions = transitionDescriptions;

        #endregion
 
        #region " Protected Methods "

        protected override InspectorParameter Box(object[] data)
        {
            IEnumerable<MediaCue>? cues = null;

            // Cues stay null when data is empty or when the first value matches no case.
            if (data.Length > 0)
            {
                switch (data[0])
                {
                    case IEnumerable<MediaCue> mediaCues:
                        cues = mediaCues;
                        break;
                    case MediaCue mediaCue:
                        cues = new[] { mediaCue };
                        break;
                    case MediaAction mediaAction:
                        cues = new[] { CueHelper.ToCue(mediaAction, true) };
                        break;
                    case IEnumerable<IMediaCueThumbnailVM> vmCues:
                        // Select is deferred, so the view-models are read each time the cues are
                        // enumerated.
                        cues = vmCues.Select(t => t.MediaCue);
                        break;
                    default:
                        break;
                }
            }
                        
            // With only one value the default options apply. Once extra values are bound, options
            // start from None, so extras that are not InspectorOptions give None, while two option
            // values give their bitwise OR.
            var options = InspectorOptions.Default;

            if (data.Length > 1)
            {
                options = InspectorOptions.None;
                for (int i = 1; i < data.Length; i++)
                {
                    var value = data[i];
                    if (value is InspectorOptions inspectorOption)
                    {
                        options |= inspectorOption;
                    }
                }
            }

            return new InspectorParameter(cues, options);
        }

        /// <summary>
        /// Options are left to the one-argument InspectorParameter constructor. Input that matches
        /// nothing gives an empty sequence rather than null.
        /// </summary>
        protected override InspectorParameter Box(object data)
        {
            var mediaCues = Enumerable.Empty<MediaCue>();
            if (data is IEnumerable<MediaCue> enumerableMediaCue)
            {
                mediaCues = enumerableMediaCue;
            }
            else if (data is IEnumerable<MediaAction> enumerableMediaAction)
            {
                // The actions are converted into a list right away, so later changes to the source
                // do not alter these cues.
                List<MediaCue> cues = [];
                cues.AddRange(enumerableMediaAction.Select(a => CueHelper.ToCue(a, true)));
                mediaCues = cues;
            }
            else if (data is IActionRepository actionRepository)
            {
                List<MediaCue> cues = [];
                // Only the repository's MediaAction entries are kept; other action types are
                // skipped.
                cues.AddRange(actionRepository.Actions.OfType<MediaAction>().Select(a => CueHelper.ToCue(a, true)));
                mediaCues = cues;
            }
            else
            {
                var current = GetMediaCue(data, _app, _transitionDescriptions);
                if (current != null)
                {
                    mediaCues = new[] { current };
                }
            }

            return new InspectorParameter(mediaCues);
        }

        #endregion

        #region " Private Methods "

        /// <summary>
        /// Converts one object to a cue. Media and fills use the app and transition descriptions;
        /// actions do not. A fill without media, a timeline item whose inner item is not a
        /// MediaAction, or an unknown type gives null.
        /// </summary>
        private static MediaCue? GetMediaCue(object value, IApp app, ITransitionDescriptionCollection transitionDescriptions)
        {
            return value switch
            {
                MediaBase media => CueHelper.ToCue(media, app, transitionDescriptions, true),
                MediaAction mediaAction => CueHelper.ToCue(mediaAction, true),
                MediaFill mediaFill => mediaFill.Media is { } media1 ? CueHelper.ToCue(media1, app, transitionDescriptions, true) : null,
                ITimelineItemVM timeline => (timeline.Item?.Item as MediaAction) is { } markerAction1 ? CueHelper.ToCue(markerAction1, true) : null,
                IMediaCueThumbnailVM vm => vm.MediaCue,
                _ => null,
            };
        }

        #endregion
    }
}
