using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Strings;
using Pro.DO.Storage;
using Pro.SerializationInterop.RVProtoData;
using Pro.Serialization.Utility;
using Pro.Text;
using Pro.Text.Runs;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;


using TextDocument = Pro.Text.TextDocument;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.SocialMedia
{
	/// <summary>
	/// Provides methods for various actions relevant to social media
	/// </summary>
	public static class SocialMediaHelper
	{
		#region Constants

		private const string DocumentCategory = "Social Media";
		private const string SocialMediaRootPath = "social media";
		private const string TwitterPath = "twitter";
		private const string ProfileFileName = "_profile";

		#endregion Constants

		#region Properties

		/// <summary>
		/// Gets the image folder's path
		/// </summary>
		public static string GetSocialMediaImageFolderPath => Path.Combine(CommonPaths.Downloads, SocialMediaRootPath, TwitterPath);

		#endregion Properties

		#region Methods

		/// <summary>
		/// Downloads the image resources over the internet
		/// </summary>
		/// <param name="item">The social media item to download the images for</param>
		/// <param name="dispatcher">The dispatcher to update the item's UI properties</param>
		public static void DownloadImageResources(SocialMediaItemBase item, Dispatcher dispatcher = null)
		{
			// With no dispatcher given, this takes the calling thread's dispatcher, so the
			// completion updates run on that thread.
			dispatcher = dispatcher ?? Dispatcher.CurrentDispatcher;

			DownloadProfileImage(item, dispatcher);

			DownloadMediaImage(item, dispatcher);
		}

		/// <summary>
		/// Generates a presentation with the specified social media items
		/// </summary>
		/// <param name="socialMediaContent">The social media items to generate the slides with</param>
		/// <param name="name">The name of the presentation</param>
		/// <param name="textTemplate">The template to apply to a text-only tweet</param>
		/// <param name="mediaTemplate">The template to apply to a tweet with media</param>
		/// <returns>A new <see cref="SocialMediaPresentation"/> based on the specified parameters</returns>
		public static SocialMediaPresentation GeneratePresentation(SocialMediaCollection socialMediaContent, string name, TemplateSlide textTemplate, TemplateSlide mediaTemplate)
		{
			var retValue = new SocialMediaPresentation(null)
			{
				Name = name,
			};

			// ToArray makes every slide, and copies every image, before any cue is built.
			var slidesArray = GenerateSlides(socialMediaContent, textTemplate, mediaTemplate).ToArray().Select((s) => new ProPresenter.DO.Cues.SlideCue(s.FactoryProvider, s, s.TransitionDescriptions));
			retValue.InsertCues(slidesArray);

			return retValue;
		}

		/// <summary>
		/// Generates a list of slides from the list of social media items
		/// </summary>
		/// <param name="socialMediaContent">The social media items to generate the slides for</param>
		/// <param name="textTemplate">The template to apply to a text-only tweet</param>
		/// <param name="mediaTemplate">The template to apply to a tweet with media</param>
		/// <returns>A new list of <see cref="CustomSlide"/> based on the specified parameters</returns>
		public static IEnumerable<CustomSlide> GenerateSlides(SocialMediaCollection socialMediaContent, TemplateSlide textTemplate, TemplateSlide mediaTemplate)
		{
			foreach (var item in socialMediaContent)
			{
				yield return GenerateSlide(textTemplate, mediaTemplate, item);
			}
		}

		/// <summary>
		/// Generates a single slide from the social media item
		/// </summary>
		/// <param name="textTemplate">The template to apply to a text-only tweet</param>
		/// <param name="mediaTemplate">The template to apply to a tweet with media</param>
		/// <param name="item">The social media item to generate the slide for</param>
		/// <returns>A new <see cref="CustomSlide"/> based off of the item and its applicable template</returns>
		public static CustomSlide GenerateSlide(TemplateSlide textTemplate, TemplateSlide mediaTemplate, SocialMediaItemBase item)
		{
			// The slide is made with the services of the templates' slides.
			var templateSlide = (textTemplate ?? mediaTemplate).Slide;
			var retValue = new CustomSlide(templateSlide.FactoryProvider, templateSlide.TransitionDescriptions);
			var mediaFactory = templateSlide.FactoryProvider.MediaFactory;

			// The template is picked by whether the media image has already been downloaded; an
			// item whose download has not finished counts as having no image.
			var hasImage = !string.IsNullOrEmpty(item.ItemMedia?.Path);
			// Both images are copied into the media assets folder on every call, so calling this
			// twice for one item gives two copies of each file.
			SocialMediaTemplateHelper.AssignTemplate(hasImage ? mediaTemplate : textTemplate, retValue, item, StoreProfileImage(item, mediaFactory), StoreMediaImage(item, mediaFactory), true);

			return retValue;
		}

		/// <summary>
		/// Generates a show-now slide from the social media item
		/// </summary>
		/// <param name="textTemplate">The template to apply to a text-only tweet</param>
		/// <param name="mediaTemplate">The template to apply to a tweet with media</param>
		/// <param name="item">The social media item to generate the slide for</param>
		/// <param name="profileImage">A pre-populated visual media for the social media</param>
		/// <param name="itemImage">A pre-populated visual media for the social media item image</param>
		/// <returns>A new <see cref="CustomSlide"/> based off of the item and its applicable template</returns>
		public static CustomSlide GenerateShowNowSlide(TemplateSlide textTemplate, TemplateSlide mediaTemplate, SocialMediaItemBase item, VisualMedia profileImage, VisualMedia itemImage)
		{
			var templateSlide = (textTemplate ?? mediaTemplate).Slide;
			var retValue = new CustomSlide(templateSlide.FactoryProvider, templateSlide.TransitionDescriptions);

			// Here the choice rests on the image passed in, not on the item's own media path.
			var hasImage = itemImage != null;
			SocialMediaTemplateHelper.AssignTemplate(hasImage ? mediaTemplate : textTemplate, retValue, item, profileImage, itemImage, true);

			return retValue;
		}

		/// <summary>
		/// Build a flow document from the tweet provided.
		/// </summary>
		/// <remarks>This is mainly for display purposes</remarks>
		/// <param name="tweet">The tweet.</param>
		/// <returns>A flow document representation of the tweet</returns>
		public static FlowDocument BuildFlowDocument(TwitterItem tweet)
		{
			var run = new Run(tweet.Text);
			var flowDocument = new FlowDocument(new System.Windows.Documents.Paragraph(run));
			// The UTF-32 indices are computed but never used in this method.
			IEnumerable<int> indices = tweet.Text.GetUTF32Indices().ToArray();

			IEnumerable<Range> hilightRanges = GetHighlightRanges(tweet);

			foreach (var tR in flowDocument.FindTextRanges(hilightRanges, tweet.Text))
			{
				tR.ApplyPropertyValue(System.Windows.Controls.TextBlock.ForegroundProperty, Brushes.DodgerBlue);
			}

			// A retweet's text starts with a three-character prefix that is dropped from the
			// display. This runs after highlighting, so the highlighted ranges are still laid out
			// against the full text.
			if (tweet.OriginalTweet != null)
			{
				run.Text = run.Text.Remove(0, 3);
			}

			return flowDocument;
		}

		/// <summary>
		/// Builds a <see cref="TextDocument" /> so it can be added to a presentation
		/// </summary>
		/// <param name="tweet">The tweet.</param>
		/// <returns>TextDocument.</returns>
		public static TextDocument BuildTextDocument(TwitterItem tweet)
		{
			TextDocument document = new TextDocument();
			var indices = tweet.Text.GetUTF32Indices().ToArray();
			document.InsertTextAndParagraphs(0, tweet.Text);
			document.IterateParagraphs(Range.All, paragraph => { paragraph.Settings.Alignment = ParagraphAlignment.Left; });

			IEnumerable<Range> hilightRanges = GetHighlightRanges(tweet);

			foreach (var hlr in hilightRanges)
			{
				// Ranges count code points, while the document counts UTF-16 units. Each index
				// below the start or end adds one unit. Example: one index before a range 5..8
				// turns it into 6..10.
				document.IterateRuns(
						new Range(hlr.Start + indices.Count(i => i < hlr.Start), hlr.End + 1 + indices.Count(i => i < hlr.End)), true,
						run =>
						{
							run.Settings.FillColor = System.Windows.Media.Colors.DodgerBlue;
						});
			}

			// HTML entities are decoded only after the highlight ranges are applied, so the ranges
			// still line up with the raw text.
			document.IterateRuns(Range.All, false, (run) =>
			{
				((TextRun)run).Text = HttpUtility.HtmlDecode(((TextRun)run).Text);
				((TextRun)run).Settings.CharacterSize = 12;
			});

			if (tweet.OriginalTweet != null)
			{
				// The three-character retweet prefix is removed last, after all ranges have been
				// applied to the full text.
				document.RemoveCharacters(new Range(0, 3));
			}

			return document;
		}

		internal static void ClearSocialMediaImageFiles(DirectoryInfo directory)
		{
            // Deletes only the files directly in the folder; subfolders are left alone. If any
            // file cannot be deleted, the exception escapes and the rest are skipped.
            directory.GetFiles().ForEach((f) => { f.Delete(); });
		}

		/// <summary>
		/// Stores the profile image and returns the visual media
		/// </summary>
		/// <param name="item">The social media item that the profile image belongs to</param>
		/// <param name="mediaFactory">Makes the visual media of the copied image</param>
		/// <returns>The visual image based on the profile image</returns>
		private static VisualMedia StoreProfileImage(SocialMediaItemBase item, IMediaFactory mediaFactory)
		{
			// Uses the path set by the download callback; with no download yet, no profile image
			// is returned.
			if (!string.IsNullOrEmpty(item.User.ProfileImageDownloadPath))
			{
				string destinationPath = null;
				if (TryCopySocialMediaImage(item.User.ProfileImageDownloadPath, out destinationPath))
				{
					return mediaFactory.CreateMedia(destinationPath) as VisualMedia;
				}
			}

			return null;
		}

		/// <summary>
		/// Stores the media image and returns the visual media
		/// </summary>
		/// <param name="item">The social media item that the media image belongs to</param>
		/// <param name="mediaFactory">Makes the visual media of the copied image</param>
		/// <returns>The visual image based on the media image</returns>
		private static VisualMedia StoreMediaImage(SocialMediaItemBase item, IMediaFactory mediaFactory)
		{
			if (!string.IsNullOrEmpty(item.ItemMedia?.Path))
			{
				string destinationPath = null;
				if (TryCopySocialMediaImage(item.ItemMedia.Path, out destinationPath))
				{
					return mediaFactory.CreateMedia(destinationPath) as VisualMedia;
				}
			}

			return null;
		}

		/// <summary>
		/// Attempts to copy an image to the visual media folder
		/// </summary>
		/// <param name="socialMediaPath">The path of the social media image to copy</param>
		/// <param name="destinationPath">The path that the social media image is saved at</param>
		/// <returns>True if the images are skipped or copied successfully. False if there was an error.</returns>
		private static bool TryCopySocialMediaImage(string socialMediaPath, out string destinationPath)
		{
			destinationPath = string.Empty;
			if (string.IsNullOrWhiteSpace(socialMediaPath)) { return false; }

			// The file name is joined to MediaAssets by plain concatenation with no separator, so
			// this path only works if MediaAssets ends in a separator.
			var newFilename = FileHelper.GenerateNewFilename($@"{CommonPaths.MediaAssets}{Path.GetFileName(socialMediaPath)}");
			try
			{
				// Copies rather than moves, so the downloaded file stays in the downloads folder
				// for later slides.
				File.Copy(socialMediaPath, newFilename);
				destinationPath = newFilename;
				return true;
			}
			catch (Exception ex)
			{
				Log.Error($@"Storing social media item's images error: {ex.Message}");
				return false;
			}
		}

		/// <summary>
		/// Verifies the download path of the image and changes the file name if the file already exists
		/// </summary>
		/// <param name="item">The social media item to verify the file path for</param>
		/// <param name="isProfileImage">Whether the download path is used for a profile image or media image</param>
		/// <returns>The file path that the downloaded image will save to</returns>
		private static string ValidateDownloadPath(SocialMediaItemBase item, bool isProfileImage)
		{
			// CreateDirectory makes the folder if it is missing and does nothing if it already
			// exists.
			var folderPath = Directory.CreateDirectory(GetSocialMediaImageFolderPath).FullName;
			var profilePath = isProfileImage ? ProfileFileName : string.Empty;
			var itemDownloadPath = Path.Combine(folderPath, item.ItemID + profilePath + ".jpg");
			// Only one fallback name is tried. Example: if "123_profile.jpg" exists, the file goes
			// to "123Copied_profile.jpg", which a later download overwrites.
			return !File.Exists(itemDownloadPath)
				? itemDownloadPath
				: Path.Combine(folderPath, item.ItemID + $@"Copied{profilePath}.jpg");
		}

		/// <summary>
		/// Downloads the profile image over the internet
		/// </summary>
		/// <param name="item">The social media item to download the images for</param>
		/// <param name="dispatcher">The dispatcher to update the item's UI properties</param>
		private static void DownloadProfileImage(SocialMediaItemBase item, Dispatcher dispatcher)
		{
			if (string.IsNullOrEmpty(item.User?.ProfileImageUrl)) { return; }

			try
			{
				// The path is set through the dispatcher because the download callback runs on a
				// worker thread.
				SendDownloadRequest(item, ValidateDownloadPath(item, true), item.User.ProfileImageUrl, (s) => dispatcher.InvokeAsync(() => item.User.ProfileImageDownloadPath = s));
			}
			catch (Exception ex) { Log.Error(ex); }
		}

		/// <summary>
		/// Downloads the media image over the internet
		/// </summary>
		/// <param name="item">The social media item to download the images for</param>
		/// <param name="dispatcher">The dispatcher to update the item's UI properties</param>
		private static void DownloadMediaImage(SocialMediaItemBase item, Dispatcher dispatcher)
		{
			if (string.IsNullOrEmpty(item.ItemMedia?.Url)) { return; }

			try
			{
				SendDownloadRequest(item, ValidateDownloadPath(item, false), item.ItemMedia.Url, (s) => dispatcher.InvokeAsync(() => item.ItemMedia.Path = s));
			}
			catch (Exception ex) { Log.Error(ex); }
		}

		/// <summary>
		/// Starts a download job for the social media image specified
		/// </summary>
		/// <param name="item">The social media item that is being downloaded</param>
		/// <param name="downloadPath">The download path of the image being downloaded</param>
		/// <param name="url">The url of the image being downloaded</param>
		/// <param name="completedCallback">The callback to invoke when the download has completed</param>
		private static void SendDownloadRequest(SocialMediaItemBase item, string downloadPath, string url, Action<string> completedCallback)
		{
			// The path is captured when the job is queued, so the callback reports the same path
			// the job wrote to.
			var downloadRequest = new SocialMediaDownloadJob(downloadPath, url, () => { completedCallback?.Invoke(downloadPath); });
			SharedWorkerPool.Queue.AddJob(downloadRequest);
		}

		/// <summary>
		/// Gets the highlight ranges.
		/// </summary>
		/// <param name="tweet">The tweet.</param>
		/// <returns>The highlight ranges</returns>
		private static IEnumerable<Range> GetHighlightRanges(TwitterItem tweet)
		{
			// Hashtags, mentions and links are joined in that order; ranges that overlap are
			// highlighted twice.
			return ((IEnumerable<Range>)tweet.Hashtags.Keys).Concat(tweet.UserMentions.Keys).Concat(tweet.Links.Keys);
		}

		#endregion Methods
	}
}
