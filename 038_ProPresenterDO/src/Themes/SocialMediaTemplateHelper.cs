using Pro.ssAPI;
using Pro.Text;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.SocialMedia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Media;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Themes
{
public static class SocialMediaTemplateHelper
{

	#region Public Methods

	/// <summary>
	/// Assigns social media data to the template.
	/// </summary>
	/// <param name="template">The template.</param>
	/// <param name="slide">The slide to hold the template.</param>
	/// <param name="socialMediaItem">The social media item.</param>
	/// <param name="profile">The user profile media.</param>
	/// <param name="media">The item specific media.</param>
	/// <param name="highlightHashtagsAndUserNames">Whether to highlight hashtags and user names.</param>
	public static void AssignTemplate(TemplateSlide template,
		CustomSlide slide,
		SocialMediaItemBase socialMediaItem,
		VisualMedia profile, VisualMedia media,
		bool highlightHashtagsAndUserNames = true)
	{
		if (template == null)
			return;

		MapSlideElements(template, slide, socialMediaItem, profile, media, highlightHashtagsAndUserNames);
	}
	#endregion

	#region Private Methods

	/// <summary>
	/// Method to map the elements on the template and add them to the slide.
	/// </summary>
	/// <param name="template">The template to map.</param>
	/// <param name="slide">The slide to hold the template.</param>
	/// <param name="socialMediaItem">The social media item.</param>
	/// <param name="profile">The user profile media.</param>
	/// <param name="media">The item specific media.</param>
	/// <param name="highlightHashtagsAndUserNames">Whether to highlight hashtags and user names.</param>
	private static void MapSlideElements(TemplateSlide template,
		CustomSlide slide,
		SocialMediaItemBase socialMediaItem,
		VisualMedia profile, VisualMedia media,
		bool highlightHashtagsAndUserNames = true)
	{
		//Loop through all shapes to put the social media data into the corresponding shape
		List<SlideElementBase> elements = new List<SlideElementBase>();
		ClosedBezierPath[] shapes = template.Slide.Elements.OfType<ClosedBezierPath>().ToArray();
		foreach (ClosedBezierPath shape in shapes)
		{
			// Work on a clone so the template keeps its own text and fill for later slides.
			ClosedBezierPath newShape = shape.Clone() as ClosedBezierPath;
			newShape.Text.Clear();

			//Compare the mapping name with the registered ones
			SocialMediaTemplateMappings socialMediaMapping = TemplateMappingHelper.GetEnumValueFromMapping<SocialMediaTemplateMappings>(shape.Name);

			//Populate the corresponding shape with the corresponding social media data
			switch (socialMediaMapping)
			{
				// Custom shapes are filled from the template's original text, since the clone's
				// text was just cleared.
				case SocialMediaTemplateMappings.Custom:
					newShape.Text.InsertTextAndParagraphs(0, ParseCustomText(socialMediaItem, shape.Text.AllText));
					break;
				case SocialMediaTemplateMappings.Date:
					newShape.Text.InsertTextAndParagraphs(0, socialMediaItem.CreatedOn.ToString());
					break;
				case SocialMediaTemplateMappings.Image:
					AddMedia(newShape, media, template.FactoryProvider.MediaFactory);
					break;
				case SocialMediaTemplateMappings.Name:
					// User must be non-null here, or this throws.
					newShape.Text.InsertTextAndParagraphs(0, socialMediaItem.User.Name);
					break;
				case SocialMediaTemplateMappings.ProfileImage:
					AddMedia(newShape, profile, template.FactoryProvider.MediaFactory);
					break;
				case SocialMediaTemplateMappings.ScreenName:
					newShape.Text.InsertTextAndParagraphs(0, socialMediaItem.User.ScreenName);
					break;
				case SocialMediaTemplateMappings.Text:
					newShape.Text.InsertTextAndParagraphs(0, socialMediaItem.Text);
					break;
				// Unmapped shapes stay on the slide with empty text.
				default:
					break;
			}

			//Highlight the user names and hashtags
			if(highlightHashtagsAndUserNames && socialMediaMapping == SocialMediaTemplateMappings.Text && socialMediaItem is TwitterItem tweet)
				HighlightHashtagsAndUserNames(tweet, newShape.Text);

			// Every shape is added, mapped or not, so the slide keeps the template's full layout.
			elements.Add(newShape);
		}

		//Add the shapes to the slide
		slide.AddElements(elements);
	}

	/// <summary>
	/// This method highlights the hashtags and usernames in the given text shape.
	/// </summary>
	/// <param name="tweet">The tweet holding the hashtag and mention ranges.</param>
	/// <param name="document">The text document to highlight.</param>
	private static void HighlightHashtagsAndUserNames(TwitterItem tweet, TextDocument document)
	{
		// Ranges come from the tweet's own text, so they line up only in shapes holding that text;
		// in other shapes they may colour unrelated runs.
		foreach (Range range in tweet.Hashtags.Keys.Concat(tweet.UserMentions.Keys))
		{
			// Colours each run covered by a hashtag or mention range.
			document.IterateRuns(range, true, r => { r.Settings.FillColor = Colors.DodgerBlue; });
		}
	}

	/// <summary>
	/// Method to add media to the given shape.
	/// </summary>
	/// <param name="shape">The shape to add media to.</param>
	private static void AddMedia(ClosedBezierPath shape, VisualMedia media, IMediaFactory mediaFactory)
	{
		//Add a fill to the shape
		shape.Fill = new MediaFill(mediaFactory)
		{
			Media = media,
			ScaleType = ScaleBehavior.ScaleToFit,
		};
	}

	/// <summary>
	/// A Regex to configure custom tags.
	/// </summary>
	private static Regex CustomTagFilter = new Regex("<#.*?#>");
	/// <summary>
	/// Same pattern as the regex above: lazy match, so "&lt;#a#&gt; x &lt;#b#&gt;" gives two tags,
	/// not one.
	/// </summary>
	private const string CustomTagFilterString = "<#.*?#>";

	/// <summary>
	/// Parses a given query string and populates it with the appropriate data.
	/// Mimics that of <see cref="MacroTag.ParseTags(string)"/>
	/// </summary>
	/// <param name="socialMediaItem">The social media item.</param>
	/// <param name="queryString">The string to parse.</param>
	/// <returns>A parsed string with the appropriate information.</returns>
	private static string ParseCustomText(SocialMediaItemBase socialMediaItem, string queryString)
	{
		// Null and empty both yield an empty string, so callers never get null.
		if (string.IsNullOrEmpty(queryString))
			return string.Empty;

		//Get a reference to the different mapping tag names
		string dateMapTag = TemplateMappingHelper.GetTemplateMapping<SocialMediaTemplateMappings>(SocialMediaTemplateMappings.Date).Name;
		string nameMapTag = TemplateMappingHelper.GetTemplateMapping<SocialMediaTemplateMappings>(SocialMediaTemplateMappings.Name).Name;
		string screenNameMapTag = TemplateMappingHelper.GetTemplateMapping<SocialMediaTemplateMappings>(SocialMediaTemplateMappings.ScreenName).Name;
		string textMapTag = TemplateMappingHelper.GetTemplateMapping<SocialMediaTemplateMappings>(SocialMediaTemplateMappings.Text).Name;

		//Replace the query string data with the appropriate data if it exists.
		Action<string, string> ProcessTag = (mapTag, value) =>
		{
			// Replace swaps every occurrence, so a tag used twice is filled twice.
			if (queryString.Contains(mapTag))
				queryString = queryString.Replace(mapTag, value);
		};

		// Order matters: a value inserted earlier can itself contain a later tag name, which would
		// then also be replaced, e.g. a post text containing the date tag is filled only if Date
		// ran after Text.
		ProcessTag(dateMapTag, socialMediaItem.CreatedOn.ToString());
		ProcessTag(nameMapTag, socialMediaItem.User.Name);
		ProcessTag(screenNameMapTag, socialMediaItem.User.ScreenName);
		// Text is the most likely value to contain tag names, so it goes last to avoid rewriting
		// user content.
		ProcessTag(textMapTag, socialMediaItem.Text);

		return queryString;
	}
	#endregion
}
}
