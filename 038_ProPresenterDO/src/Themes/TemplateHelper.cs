using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pro.Common.FeatureFlag;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.Text;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;

namespace ProPresenter.DO.Themes;

/// <summary>
/// Applies template slides to slides and cues: the slide takes the template's size, background and
/// elements, and keeps its own text in the template's text style. Also builds the built-in themes.
/// </summary>
public static class TemplateHelper
{
    /// <summary>Applies the template to every slide of each presentation, one undo step per presentation.</summary>
    public static void AssignTemplateToSelectedPresentation(TemplateSlide template, IEnumerable<ProPresenter.DO.Presentation.CustomPresentation> presentations, bool applyMediaAction)
    {
        foreach (var presentation in presentations)
            presentation.ApplyTemplateToSlides(template, applyMediaAction);
    }

    public static Theme GenerateDefaultTheme(IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService)
    {
        var theme = new Theme(factoryProvider, transitionDescriptions, flagService, "Default");
        theme.Add(new TemplateSlide(factoryProvider, transitionDescriptions, flagService, addDefaultShape: true));
        return theme;
    }

    /// <summary>
    /// One slide with a verse box and a reference box beneath it, named so that
    /// BibleTemplateHelper links them.
    /// </summary>
    public static Theme GenerateDefaultBibleTheme(IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService)
    {
        var slide = new CustomSlide(factoryProvider, transitionDescriptions);
        var size = slide.Size;
        var verse = new TextShape(factoryProvider) { Name = "Verse" };
        verse.Size = new(size.X * 0.9, size.Y * 0.7);
        verse.Position = new(size.X * 0.05, size.Y * 0.05);
        var reference = new TextShape(factoryProvider) { Name = "Reference" };
        reference.Size = new(size.X * 0.9, size.Y * 0.15);
        reference.Position = new(size.X * 0.05, size.Y * 0.8);
        slide.AddElement(verse, notify: false);
        slide.AddElement(reference, notify: false);

        var theme = new Theme(factoryProvider, transitionDescriptions, flagService, "Bible");
        theme.Add(new TemplateSlide(factoryProvider, slide, flagService));
        return theme;
    }

    public static void ApplyTemplate(SlideCue cue, TemplateSlide template, TemplateOptions options = TemplateOptions.None, bool applyMediaAction = false)
    {
        if (cue.SlideAction?.Slide is CustomSlide slide)
        {
            ApplyTemplate(slide, template, options);
        }

        if (applyMediaAction)
        {
            ApplyTemplateMediaAction(cue, template);
        }
    }

    /// <summary>
    /// Replaces the slide's elements with copies of the template's. Each template text element
    /// takes the text of the slide's best matching text element (unless RetainTemplateText), restyled
    /// with the template's attributes. The template's IDs are kept with RetainTemplateIDs.
    /// </summary>
    public static void ApplyTemplate(CustomSlide slide, TemplateSlide template, TemplateOptions options)
        => ApplyPreparedTemplate(slide, PrepareTemplateApplication(slide, template, options));

    /// <summary>
    /// The elements ApplyTemplate puts on a slide, made ahead of the change (so their media can be
    /// prepared first) and put in place by ApplyPreparedTemplate.
    /// </summary>
    public sealed record TemplateApplication(TemplateSlide Template, IReadOnlyList<SlideElementBase> Elements);

    public static TemplateApplication PrepareTemplateApplication(CustomSlide slide, TemplateSlide template, TemplateOptions options)
    {
        var textSources = slide.Elements.OfType<ClosedBezierPath>().Where(e => e.Text?.HasText == true).ToList();
        var elements = new List<SlideElementBase>();
        foreach (var templateElement in template.Slide.Elements.OrderBy(e => e.ZOrder))
        {
            var element = options.HasFlag(TemplateOptions.RetainTemplateIDs) ? templateElement.CloneWithID() : templateElement.Clone();
            element.IsFromTemplate = true;

            if (!options.HasFlag(TemplateOptions.RetainTemplateText)
                && templateElement is ClosedBezierPath { Text: { } templateText }
                && element is ClosedBezierPath path
                && FindBestMatch(templateElement, textSources) is { Text: { } sourceText } source)
            {
                textSources.Remove(source);
                var text = sourceText.Clone();
                ApplyAttributes(templateText, text);
                path.Text = text;
            }

            elements.Add(element);
        }
        return new TemplateApplication(template, elements);
    }

    public static void ApplyPreparedTemplate(CustomSlide slide, TemplateApplication application)
    {
        var templateSlide = application.Template.Slide;
        using var deferral = slide.DeferElementLinkResolution();

        slide.ChangeSize(templateSlide.Size);
        slide.UseBackgroundColor = templateSlide.UseBackgroundColor;
        slide.BackgroundColor = templateSlide.BackgroundColor;

        foreach (var element in slide.Elements.ToArray())
        {
            slide.RemoveElement(element);
        }

        foreach (var element in application.Elements)
        {
            slide.AddElement(element);
        }
    }

    /// <summary>
    /// The cue's media actions on the layer of the template's media action give way to a copy of
    /// it. A template without a media action leaves the cue as it is.
    /// </summary>
    public static void ApplyTemplateMediaAction(SlideCue cue, TemplateSlide? template)
    {
        if (template?.MediaAction is not { } templateAction)
        {
            return;
        }

        cue.RemoveActions(cue.Actions.OfType<MediaAction>().Where(a => a.TriggerLayer == templateAction.TriggerLayer).ToArray());
        cue.AddAction(templateAction.Clone());
    }

    /// <summary>
    /// The element of <paramref name="elements"/> that stands for <paramref name="original"/>: the
    /// one with its ID, else its name, else the one of the same kind whose centre lies nearest.
    /// </summary>
    public static T? FindBestMatch<T>(SlideElementBase original, IEnumerable<T>? elements) where T : SlideElementBase
    {
        var candidates = elements?.ToArray() ?? [];
        if (candidates.Length == 0)
        {
            return null;
        }

        var center = original.Position + original.Size / 2;
        return candidates.FirstOrDefault(e => e.ID == original.ID)
               ?? candidates.FirstOrDefault(e => !string.IsNullOrEmpty(original.Name) && e.Name == original.Name)
               ?? candidates.Where(e => e.ElementType == original.ElementType)
                            .MinBy(e => (e.Position + e.Size / 2 - center).Length);
    }

    /// <summary>
    /// Gives <paramref name="target"/> the settings and attributes of <paramref name="source"/> and
    /// pushes them down onto all its paragraphs and runs; the text itself stays.
    /// </summary>
    public static void ApplyAttributes(TextDocument source, TextDocument target)
    {
        target.AssignSettings(source.Settings, source.Attributes);
        target.ForceToDefaultSettings();
    }

    /// <summary>
    /// Copies the media's file to <paramref name="destination"/> (an existing file there is kept)
    /// and points the media at the copy.
    /// </summary>
    public static void CopyTemplateMediaAsset(FileMediaBase media, string destination)
    {
        var source = media.SourceFile.FullPath;
        if (string.IsNullOrEmpty(source) || !File.Exists(source)
            || string.Equals(Path.GetFullPath(source), Path.GetFullPath(destination), StringComparison.OrdinalIgnoreCase))
        {
            return;
        }

        if (Path.GetDirectoryName(destination) is { Length: > 0 } directory)
        {
            Directory.CreateDirectory(directory);
        }

        if (!File.Exists(destination))
        {
            File.Copy(source, destination);
        }

        media.UpdateSource(false, new RelativePath(destination));
    }
}
