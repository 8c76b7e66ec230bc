/*
 * Helpers that collect the text elements of a presentation and the run settings of one such
 * element.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Text;


namespace ProPresenter.DO.Presentation
{
    /// <summary>
    /// Contains extension methods for the <see cref="IPresentation"/> type.
    /// </summary>
    public static class PresentationExtensions
    {
        public static IEnumerable<Slide.Custom.Elements.ClosedBezierPath> GetAllTextElements(this IPresentation presentation)
        {
            // Walks every cue in every arrangement group and keeps cues whose slide action holds a
            // CustomSlide. A null SlideAction drops the cue through the null-conditional. It then
            // flattens their elements to the ClosedBezierPath ones.
            return presentation.ArrangementGroups
                .SelectMany(group => group.Cues)
                .Where(cue => cue.SlideAction?.Slide is Slide.Custom.CustomSlide)
                .SelectMany(cue => ((Slide.Custom.CustomSlide)cue.SlideAction.Slide).Elements)
                .OfType<Slide.Custom.Elements.ClosedBezierPath>();
        }

        public static IEnumerable<RunSettings> GetAllRunSettings(this Slide.Custom.Elements.ClosedBezierPath textElement)
        {
            // A null element or null Text gives an empty sequence, and runs with null Settings are
            // skipped.
            return textElement?.Text is { } text
                ? GetAllRuns(text).Where(run => run.Settings is not null).Select(run => run.Settings)
                : [];
        }

        private static IEnumerable<RunBase> GetAllRuns(this TextDocument textDocument)
        {
            var runs = new List<RunBase>();
            // The range argument is ignored, and each visited run is added to a list that is
            // returned in full.
            textDocument.IterateAllRuns((range, run) => runs.Add(run));

            return runs;
        }
    }
}
