using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Pro.Common.Components;
using Pro.CoreApplication;
using Pro.CoreApplication.Automation;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;

namespace ProPresenter.Automation;

public sealed class GeneratedPresentationOperations : IAutomationOperations
{
    private readonly IPresentationFactory _presentationFactory;
    private readonly AutomationPresentationPublisher _publisher;

    public GeneratedPresentationOperations(
        IPresentationFactory presentationFactory,
        AutomationPresentationPublisher publisher)
    {
        _presentationFactory = presentationFactory;
        _publisher = publisher;
    }

    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<CreateFromTextArgs>("presentations.create_from_text", async (args, context) =>
        {
            var title = AutomationArguments.RequireText(args.Title, "title");
            var slides = ParseAutomationTextSlides(args);
            var library = _publisher.ImportLibrary(args.LibraryId);
            var playlist = _publisher.ImportPlaylist(args.PlaylistId);
            var text = slides is not null
                ? string.Join("\n\n", slides.Select(slide => slide.Text))
                : AutomationArguments.OptionalText(args.Text.Value) ?? string.Empty;
            var failIfExists = AutomationArguments.OptionalText(args.IfExists) == "fail";
            double? speakingMinutes = null;
            int? notesAdded = null;
            ValidateImportTitle(title, failIfExists, library);

            var presentation = _presentationFactory.CreateCustom();
            try
            {
                presentation.Name = title;
                presentation.ChangeSize(_publisher.ImportSize());
                var textSlides = slides ?? text.Replace("\r\n", "\n").Replace("\r", "\n")
                    .Split(["\n\n"], StringSplitOptions.RemoveEmptyEntries)
                    .Select(segment => new AutomationTextSlide(segment.Trim(), null))
                    .ToArray();
                AddTextSlides(presentation, textSlides);
                if (slides is not null)
                {
                    speakingMinutes = SpeakingMinutes(slides);
                    notesAdded = slides.Count(slide => slide.Notes is not null);
                }
            }
            catch
            {
                presentation.UndoStack.Clear();
                throw;
            }

            var request = new PresentationPublishRequest(
                playlist is null ? null : args.Index,
                failIfExists,
                args.Select ?? true);
            var publication = await _publisher.PublishAsync(
                    presentation,
                    library,
                    playlist,
                    request,
                    context,
                    (partial, error) => AutomationPresentationPublisher.PublishedButUnfinished(
                        error,
                        AutomationPayload.Of(new GeneratedPresentationResult(
                            speakingMinutes,
                            notesAdded,
                            partial.Title,
                            AutomationArguments.Ref(partial.Library),
                            partial.Playlist is null
                                ? null
                                : AutomationArguments.Ref(partial.Playlist.ID, partial.Playlist.Name),
                            partial.Slides,
                            partial.Groups,
                            partial.Id,
                            partial.Id is null ? null : partial.Name,
                            partial.Item is null ? null : AutomationPlaylists.CueReference(partial.Item),
                            partial.Item is null ? null : partial.Index,
                            partial.Warning))),
                    true)
                .ConfigureAwait(false);
            var preview = publication.IsPreview;
            var result = new GeneratedPresentationResult(
                speakingMinutes,
                notesAdded,
                publication.Title,
                AutomationArguments.Ref(publication.Library),
                publication.Playlist is null
                    ? null
                    : AutomationArguments.Ref(publication.Playlist.ID, publication.Playlist.Name),
                publication.Slides,
                publication.Groups,
                publication.Id,
                publication.Id is null ? null : publication.Name,
                publication.Item is null ? null : AutomationPlaylists.CueReference(publication.Item),
                publication.Item is null ? null : publication.Index,
                publication.Warning);
            return AutomationResult.Success(preview
                ? AutomationPayload.Of(AutomationArguments.PreviewOf(result))
                : AutomationPayload.Of(result));
        });
    }

    public static void AddTextSlides(
        CustomPresentation presentation,
        IReadOnlyCollection<AutomationTextSlide> slides)
    {
        if (slides.Count == 0)
        {
            presentation.AddCue();
        }

        foreach (var item in slides)
        {
            var cue = presentation.AddCue();
            AutomationPresentations.ReplacePlainText(AutomationPresentations.TextElement(cue, null).Text, item.Text);

            var notes = item.Notes;
            if (notes is not null)
            {
                var note = cue.SlideAction?.Slide?.Note;
                if (note is not null)
                {
                    AutomationPresentations.ReplacePlainText(note, notes);
                }
            }
        }
    }

    public static AutomationTextSlide[]? ParseAutomationTextSlides(CreateFromTextArgs args)
    {
        AutomationTextSlide[]? slides = null;
        if (args.Slides is { } input)
        {
            if (input.Length == 0)
            {
                throw new AutomationException("invalid_arguments", "slides must contain at least one slide.");
            }

            if (args.Text.IsSpecified)
            {
                throw new AutomationException("invalid_arguments", "Give text or slides, not both.");
            }

            slides = input.Select((value, index) =>
            {
                if (value is not { } slide)
                {
                    throw new AutomationException("invalid_arguments", $"slides[{index}] must be an object.");
                }

                var lines = (AutomationArguments.OptionalText(slide.Text) ?? string.Empty)
                    .Split(['\r', '\n'], StringSplitOptions.RemoveEmptyEntries)
                    .Select(line => line.Trim())
                    .Where(line => line.Length > 0);
                var text = string.Join("\n", lines);
                if (text.Length == 0)
                {
                    throw new AutomationException("invalid_arguments", $"slides[{index}] needs text.");
                }

                return new AutomationTextSlide(text, AutomationArguments.OptionalText(slide.Notes));
            }).ToArray();
        }

        if (args.TalkMinutes is { } minutes)
        {
            var budget = (int)(minutes * 130);
            if (slides is null or { Length: 0 })
            {
                throw new AutomationException(
                    "invalid_arguments",
                    $"talk_minutes requires slides with speaker notes, about {budget} words total. Keep talk_minutes and call again.");
            }

            var estimated = SpeakingMinutes(slides);
            if (estimated < minutes * 0.8 || estimated > minutes * 1.25)
            {
                throw new AutomationException(
                    "invalid_arguments",
                    $"The notes take about {estimated.ToString("0.0", CultureInfo.InvariantCulture)} minutes to say. Write about {budget / slides.Length} words of notes per slide (130 a minute). Keep talk_minutes and rewrite the same slides' notes; do not edit another presentation.");
            }
        }

        return slides;
    }

    public static double SpeakingMinutes(IEnumerable<AutomationTextSlide> slides) =>
        Math.Round(
            slides.Sum(slide => (slide.Notes ?? string.Empty)
                .Split(default(char[]?), StringSplitOptions.RemoveEmptyEntries).Length)
            / 130.0 * 10,
            MidpointRounding.AwayFromZero) / 10;

    public static void ValidateImportTitle(
        string title,
        bool failIfExists,
        ILibrary library)
    {
        AutomationPresentations.ValidateFilename(title);
        if (failIfExists && library.DoesPresentationExist(title))
        {
            throw new AutomationException("conflict", $"The library already contains a presentation named {title}.");
        }
    }

    public sealed record AutomationTextSlide(string Text, string? Notes);

    public sealed record AutomationTextSlideArgs(string? Text = null, string? Notes = null);

    public sealed record CreateFromTextArgs(
        string? Title = null,
        OptionalField<string> Text = default,
        AutomationTextSlideArgs[]? Slides = null,
        double? TalkMinutes = null,
        string? LibraryId = null,
        string? PlaylistId = null,
        int? Index = null,
        string? IfExists = null,
        bool? Select = null);

    internal sealed record GeneratedPresentationResult(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        double? SpeakingMinutes,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        int? NotesAdded,
        string Title,
        AutomationReference Library,
        AutomationReference? Playlist,
        int Slides,
        string[] Groups,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        string? Id = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        string? Name = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        AutomationCueReference? Item = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        int? Index = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        string? Warning = null);
}
