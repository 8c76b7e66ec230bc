/*
 * Lazily converts slide cues into API slide messages, one output per input cue, including null
 * cues. Enabled and label come from the cue and its slide action. Notes, text and size are filled
 * only when the action's slide is a CustomSlide; otherwise they are empty strings and a null size.
 */
namespace ProPresenter.Controller;

using System.Collections.Generic;

using RVProtoData = Pro.SerializationInterop.RVProtoData;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Slide.Custom;

public class PresentationHandlerOperationService : IPresentationHandlerOperationService
{
    public IEnumerable<RVProtoData.API_v1_Presentation.Types.SlideGroup.Types.Slide> Serialize(IEnumerable<SlideCue> cues)
    {
        foreach (var cue in cues)
        {
            var customSlide = cue?.SlideAction?.Slide as CustomSlide;

            // Size casts X and Y to uint, and text pieces are joined with carriage returns, so
            // pieces A and B become "A\rB".
            yield return new RVProtoData.API_v1_Presentation.Types.SlideGroup.Types.Slide
            {
                Enabled = cue?.IsEnabled ?? false,
                Label = cue?.SlideAction?.Label?.Text ?? string.Empty,
                Notes = customSlide?.Note?.AllText ?? string.Empty,
                Text = customSlide is not null ? string.Join("\r", customSlide.GetAllText()) : string.Empty,
                Size = customSlide is not null ? new RVProtoData.API_v1_Size
                {
                    Width = (uint)customSlide.Size.X,
                    Height = (uint)customSlide.Size.Y
                } : null
            };
        }
    }
}
