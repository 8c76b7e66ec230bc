using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Protobuf.Collections;
using Pro.Common.Collections;
using Pro.Common.Extensions;
using Pro.Common.FeatureFlag;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.CoreApplication.ThemeApply;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.SerializationInterop.RVProtoData.Cue;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.DO.Themes
{
    /// <summary>
    /// Applies a theme to cues in ProCore, mutating the live DO <see cref="SlideCue"/> in place with the result's
    /// cue, edits, and removals. Cues whose slide is not a custom slide are left as they are.
    /// </summary>
    /// <remarks>
    /// <see cref="ICoreThemeApplyService.ApplyToCue"/> returns the full resulting cue, so the slide is applied inline
    /// and the remaining actions are diffed back onto the collection.
    /// </remarks>
    public class CoreThemeCueApplier : ICoreThemeCueApplier
    {
        private readonly ICoreThemeApplyService service;
        private readonly IFlagService flagService;

        public CoreThemeCueApplier(ICoreThemeApplyService service, IFlagService flagService)
        {
            this.service = service;
            this.flagService = flagService;
        }

        public bool IsEnabled => flagService.IsFlagEnabled(Flag.UseCore2TransitionsInApp);

        /// <inheritdoc />
        public void Apply(TemplateSlide template, IEnumerable<SlideCue> cues, bool applyMediaAction)
        {
            foreach (SlideCue cue in cues)
            {
                // Prepare does all the work before the cue is touched, so a failure inside the try
                // leaves the cue exactly as it was.
                System.Action finish;
                try
                {
                    finish = Prepare(cue, template, applyMediaAction);
                }
                catch (Exception ex)
                {
                    // A ThemeApplyException logs only its message; any other exception is logged
                    // in full. The loop then moves on to the next cue.
                    Pro.Common.Logging.Log.Warning("Core did not apply the theme to cue {0}; it was left unchanged: {1}", cue.ID,
                                                   ex is ThemeApplyException ? ex.Message : (object)ex);
                    continue;
                }

                // finish is null when the cue has no slide action or its slide is not a custom
                // slide. An exception thrown while applying is not caught here and stops the
                // remaining cues.
                finish?.Invoke();
            }
        }

        /// <summary>
        /// Calls Core and prepares the theme's slide for the original DO slide, returning the deferred application,
        /// else <c>null</c> when the cue's slide is not a custom slide.
        /// </summary>
        private System.Action Prepare(SlideCue cue, TemplateSlide template, bool applyMediaAction)
        {
            if (cue.SlideAction?.Slide is not CustomSlide didOriginal)
                return null;

            // This ID finds the same slide action in both the outgoing proto cue and Core's
            // result.
            Guid slideActionID = cue.SlideAction.ID;

            // Core's contract for the app is to send the whole cue and template (one round trip).
            // The slide is applied inline and the remaining actions are diffed back onto the collection.
            Cue protoCue = cue.Serialize();
            Template.Types.Slide protoTemplate = template.Serialize();

            // Inject the original elements' names onto unnamed proto elements before round-tripping, so Core's
            // result can be checked against them afterwards.
            RepeatedField<Pro.SerializationInterop.RVProtoData.Slide.Types.Element> cueElements = protoCue.Actions.FirstOrDefault(a => IsSlideAction(a, slideActionID))?.Slide?.Presentation?.BaseSlide?.Elements;
            // If the serialized cue has no matching slide action with a presentation, no cue names
            // are injected.
            Dictionary<Guid, string> cueNames = cueElements != null ? InjectNames(cueElements, didOriginal.Elements) : new Dictionary<Guid, string>();
            Dictionary<Guid, string> templateNames = InjectNames(protoTemplate.BaseSlide.Elements, template.Slide.Elements);

            ApplyThemeToCueRequest request = new()
            {
                Cue = protoCue,
                Theme = protoTemplate,
                Options = new ApplyThemeToCueRequest.Types.Options()
                {
                    SlideOptions = new SlideThemeOptions()
                    {
                        PreserveBuilds = false,
                        AltKey = string.Empty,
                        WorkspaceRoot = string.Empty
                    },
                    ApplyMediaAction = applyMediaAction
                }
            };

            // This is the only call to Core, and everything below works on its result.
            Cue resultCue = service.ApplyToCue(request);

            // Clear the injected names that Core left unchanged, so only names the theme actually set are applied.
            PresentationSlide resultPresentation = resultCue.Actions.FirstOrDefault(a => IsSlideAction(a, slideActionID))?.Slide?.Presentation;

            if (resultPresentation is null)
                throw new ThemeApplyException("Core's result has no slide for the cue.");

            PresentationSlide presentation = resultPresentation;

            // Only elements whose names were injected are in the dictionaries. Elements that
            // already had a proto name keep whatever Core returns.
            foreach (Pro.SerializationInterop.RVProtoData.Slide.Types.Element element in presentation.BaseSlide.Elements)
            {
                Guid elementID = element.Element_.Uuid.ToGuid();
                // Cue names are checked first, so if an ID appears in both dictionaries the
                // template's name is never consulted.
                if ((cueNames.TryGetValue(elementID, out string originalName) || templateNames.TryGetValue(elementID, out originalName))
                    && element.Element_.Name == originalName)
                    element.Element_.Name = string.Empty;
            }

            ApplicationData applicationData = new(ApplicationType.ProPresenter);
            // This only prepares the slide; nothing is written until applySlide runs.
            System.Action applySlide = didOriginal.PrepareThemedSlide(presentation, applicationData);

            // Diff Core's actions against the original's by ID: existing actions are kept, new ones are
            // deserialized and added, and obsolete ones are removed.
            HashSet<Guid> resultActionIDs = resultCue.Actions.Select(a => a.Uuid.ToGuid()).ToHashSet();
            // Slide actions are never removed here. Only non-slide actions whose IDs are missing
            // from Core's result go.
            IAction[] actionsToRemove = cue.Actions.Where(a => a is not SlideAction && !resultActionIDs.Contains(a.ID)).ToArray();

            // Matching is by ID, so actions the cue already has are not duplicated. Slide-type
            // actions are never added, and actions that deserialize to null are dropped.
            IAction[] actionsToAdd = resultCue.Actions.Where(a => a.Type is not Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Slide
                                                                     && cue.Actions.None(existing => existing.ID == a.Uuid.ToGuid()))
                                                      .Select(a => Deserialize(a, applicationData))
                                                      .NonNull()
                                                      .ToArray();

            // Every mutation of the cue happens in this closure, after all of Core's output has
            // been read and deserialized.
            return () =>
                   {
                       // The slide is applied before the actions are removed and added.
                       applySlide();
                       cue.RemoveActions(actionsToRemove);
                       foreach (IAction action in actionsToAdd)
                       {
                           // Media files are copied only when the template asks for it and the new
                           // action holds a file-based media.
                           if (template.CopyMediaAssetFilesOnApply && action is MediaAction { Media: FileMediaBase mediaBase })
                               TemplateHelper.CopyTemplateMediaAsset(mediaBase,
                                                                     Path.Combine(CommonPaths.MediaAssets, mediaBase.SourceFile.Filename ?? string.Empty));

                           cue.AddAction(action, addMediaReferences: false);
                       }
                   };
        }

        /// <summary>
        /// A matching ID alone is not enough: the action must also carry a presentation.
        /// </summary>
        private static bool IsSlideAction(Pro.SerializationInterop.RVProtoData.Action action, Guid slideActionID) =>
            action.Uuid.ToGuid() == slideActionID && action.Slide?.Presentation != null;

        private static IAction Deserialize(Pro.SerializationInterop.RVProtoData.Action proto, ApplicationData applicationData)
        {
            // The instance is built from the proto's type first and then filled from the same
            // proto.
            IAction action = ActionFactory.ConstructAction(proto.Type.ToActionType(), proto);
            action.Deserialize(proto, applicationData);
            return action;
        }

        /// <summary>
        /// Injects legacy element Names onto proto elements whose Name is currently empty.
        /// Returns the dictionary of element GUIDs to original names injected, so Core's output can be
        /// checked for changes after <see cref="ICoreThemeApplyService.ApplyToCue"/> returns.
        /// </summary>
        private static Dictionary<Guid, string> InjectNames(RepeatedField<Pro.SerializationInterop.RVProtoData.Slide.Types.Element> protoElements,
                                               IEnumerable<SlideElementBase> elements)
        {
            // ToDictionary throws on duplicate element IDs. Apply catches and logs that, leaving
            // the cue unchanged.
            Dictionary<Guid, string> nameByElementID = elements.ToDictionary(e => e.ID, e => e.Name);
            Dictionary<Guid, string> injected = new();
            foreach (var protoElement in protoElements)
            {
                Guid elementID = protoElement.Element_.Uuid.ToGuid();
                // Only empty proto names are filled, and only from a non-empty name on a DO
                // element with the same ID.
                if (string.IsNullOrEmpty(protoElement.Element_.Name) && nameByElementID.TryGetValue(elementID, out string name) && !string.IsNullOrEmpty(name))
                {
                    protoElement.Element_.Name = name;
                    injected[elementID] = name;
                }
            }

            return injected;
        }
    }
}
