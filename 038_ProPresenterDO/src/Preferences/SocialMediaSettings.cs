using System;
using System.IO;
using Pro.Common.DataStore;
using Pro.Common.Time;

namespace ProPresenter.DO.Preferences
{
	/// <summary>
	/// Preferences of the social media search and its display, stored in a preferences file.
	/// </summary>
	public class SocialMediaSettings : StoreBase
	{
		private const string SettingsFile = "SocialMediaPreferences.proPref";

		public static SocialMediaSettings Settings { get; } = new SocialMediaSettings();

		/// <summary>The Twitter sign-in kept between starts; empty when signed out.</summary>
		public string TwitterAccessToken
		{
			get => GetValue(nameof(TwitterAccessToken), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(TwitterAccessToken), value);
				OnPropertyChanged(nameof(TwitterAccessToken));
			}
		}

		public string TwitterAccessTokenSecret
		{
			get => GetValue(nameof(TwitterAccessTokenSecret), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(TwitterAccessTokenSecret), value);
				OnPropertyChanged(nameof(TwitterAccessTokenSecret));
			}
		}

		/// <summary>A search term without a leading '#' is searched as a hashtag.</summary>
		public bool SearchHashtags
		{
			get => GetValue<bool>(nameof(SearchHashtags), false);
			set
			{
				SetValue(nameof(SearchHashtags), value);
				OnPropertyChanged(nameof(SearchHashtags));
			}
		}

		public bool FilterLinks
		{
			get => GetValue<bool>(nameof(FilterLinks), false);
			set
			{
				SetValue(nameof(FilterLinks), value);
				OnPropertyChanged(nameof(FilterLinks));
			}
		}

		public bool FilterRetweets
		{
			get => GetValue<bool>(nameof(FilterRetweets), false);
			set
			{
				SetValue(nameof(FilterRetweets), value);
				OnPropertyChanged(nameof(FilterRetweets));
			}
		}

		/// <summary>Approved items are removed once shown.</summary>
		public bool AutoRemoveOnShow
		{
			get => GetValue<bool>(nameof(AutoRemoveOnShow), false);
			set
			{
				SetValue(nameof(AutoRemoveOnShow), value);
				OnPropertyChanged(nameof(AutoRemoveOnShow));
			}
		}

		/// <summary>How long each item is shown while the display plays on its own.</summary>
		public TimeSlice DisplayDuration
		{
			get => TimeSlice.FromSeconds(GetValue(nameof(DisplayDuration), 10.0));
			set
			{
				SetValue(nameof(DisplayDuration), value.TotalSeconds);
				OnPropertyChanged(nameof(DisplayDuration));
			}
		}

		public Guid SelectedTextTemplateID
		{
			get => GetValue(nameof(SelectedTextTemplateID), Guid.Empty);
			set
			{
				SetValue(nameof(SelectedTextTemplateID), value);
				OnPropertyChanged(nameof(SelectedTextTemplateID));
			}
		}

		public Guid SelectedMediaTemplateID
		{
			get => GetValue(nameof(SelectedMediaTemplateID), Guid.Empty);
			set
			{
				SetValue(nameof(SelectedMediaTemplateID), value);
				OnPropertyChanged(nameof(SelectedMediaTemplateID));
			}
		}

		private SocialMediaSettings() : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
		{
		}
	}
}
