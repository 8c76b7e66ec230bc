/*
 * Builds the callbacks that element styling uses to resolve colors, chords, transitions, video
 * inputs, fonts, text links and fill links, routing color and chord resolution through named
 * behaviors prepared against the caller's context. NativeElementStyleAsync normalizes line endings
 * in a request, runs it through the "element_style" behavior, styles it with services from
 * NativeStyleServicesFor, and maps any image or video path to a native media path.
 * RequireDifferentTextsKeptAsync prepares a "text_replacement" behavior over the given texts.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pro.CoreApplication.Automation;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using Pro.DO.Transitions;
using Pro.Common.Collections;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Settings;

namespace ProPresenter.Automation;

/// <summary>Native resource resolvers and native element style orchestration and value validation.</summary>
public sealed class AutomationElementStyles(
    IApp app,
    AutomationBehaviors behaviors,
    IGeneral general,
    AutomationResourceLookup lookup,
    IProPresenterResourceService resources,
    AutomationTransitionLookup transitions)
{
    private readonly IApp _app = app;
    private readonly AutomationBehaviors _behaviors = behaviors;
    private readonly IGeneral _general = general;
    private readonly AutomationResourceLookup _lookup = lookup;
    private readonly IProPresenterResourceService _resources = resources;
    private readonly AutomationTransitionLookup _transitions = transitions;
    public AutomationElementStyle.NativeStyleServices NativeStyleServicesFor(AutomationNativeContext context)
    {
        // The color cache belongs to one services object and ignores case, so "FF0000" and
        // "ff0000" prepare the "color" behavior only once for that object.
        var colors = new Dictionary<string, System.Windows.Media.Color>(StringComparer.OrdinalIgnoreCase);
        return new AutomationElementStyle.NativeStyleServices(
            async hex =>
            {
                if (colors.TryGetValue(hex, out var color))
                {
                    return color;
                }
                var result = await _behaviors.PrepareAsync<AutomationColorComponents>("color", new AutomationColorBehaviorArgs(hex), context);
                // The resolved color is stored under the hex string exactly as given before it is
                // returned.
                return colors[hex] = AutomationArguments.ComponentColor(result);
            },
            async source =>
            {
                var result = await _behaviors.PrepareAsync<ChordsBehaviorResult>("chords", new ChordsBehaviorArgs(source), context);
                // A null chord list gives an empty array, and a chord with null text gets an empty
                // string.
                return (result.Chords ?? [])
                    .Select(chord => new AutomationElementStyle.NativeChord(chord.Location, chord.Length, chord.Chord ?? string.Empty))
                    .ToArray();
            },
            request => _transitions.RequestedTransition(request) ?? throw new AutomationException("invalid_arguments", "A build needs a transition."),
            _lookup.NativeVideoInput,
            family =>
            {
                AutomationElementStyle.ResolveNativeFont(family, false, false, out var resolved);
                return resolved;
            },
            (request, option) =>
            {
                // Only requests starting with "timer" (ordinal, so case-sensitive) resolve a
                // timer; other links get a null timer and no color triggers.
                if (!request.StartsWith("timer", StringComparison.Ordinal))
                {
                    return () => AutomationElementStyle.NativeTextLinkObject(
                        request,
                        option,
                        () => null,
                        () => _resources.Timers,
                        () => [],
                        _general);
                }
                // The timer is resolved now, before the returned factory runs, so a missing timer
                // fails here. With no option the first timer is used: timers [A, B] with a null
                // option gives A.
                var timers = _resources.Timers.ToArray();
                var timer = option is null
                    ? timers.FirstOrDefault() ?? throw new AutomationException("invalid_arguments", "There are no timers; create one with timers.create first")
                    : AutomationArguments.Find(option, timers, "timer");
                return () => AutomationElementStyle.NativeTextLinkObject(
                    request,
                    option,
                    () => timer,
                    () => _resources.Timers,
                    () => _app.DefaultColorTriggers.CloneItems(),
                    _general);
            },
            kind => () => AutomationElementStyle.NativeFillLinkObject(kind));
    }
    public Task RequireDifferentTextsKeptAsync(AutomationRawJson after, IEnumerable<string> texts, AutomationNativeContext context)
        => _behaviors.PrepareRawAsync("text_replacement", new TextReplacementBehaviorArgs(after, [.. texts]), context);
    public async Task<AutomationElementStyle.NativeElementStyle> NativeElementStyleAsync(NativeElementStyleRequest request, AutomationNativeContext context, AutomationElementStyle.NativeStyleServices services)
    {
        // Runs with null text pass through unchanged.
        static NativeTextRunRequest? normalizeRun(NativeTextRunRequest? run)
            => run?.Text is { } text ? run with { Text = text.ReplaceLineEndings("\n") } : run;
        // Text, ChordPro and run text all use "\n" line endings, so "a\r\nb" becomes "a\nb" before
        // the behavior sees the request.
        var normalized = request with
        {
            Text = request.Text?.ReplaceLineEndings("\n"),
            ChordPro = request.ChordPro?.ReplaceLineEndings("\n"),
            TextRuns = request.TextRuns?.Select(normalizeRun).ToArray()
        };
        // The request returned by the behavior replaces the normalized one and is what gets
        // styled.
        normalized = await _behaviors.PrepareAsync<NativeElementStyleRequest>("element_style", normalized, context);
        var style = await AutomationElementStyle.StyleElement(normalized, services);
        // Media paths are mapped after styling, with image paths using video: false and video
        // paths video: true.
        if (style.ImagePath is { } imagePath)
        {
            style.ImagePath = CanvasElementOperations.NativeElementMediaPath(imagePath, video: false);
        }
        if (style.VideoPath is { } videoPath)
        {
            style.VideoPath = CanvasElementOperations.NativeElementMediaPath(videoPath, video: true);
        }
        return style;
    }
}
