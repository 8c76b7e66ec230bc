using System;
using System.Linq;
using Pro.Common.HTTP;
using ProPresenter.DO.RSS;
using RestSharp;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Fetches an RSS feed and turns its items into ticker lines.
/// </summary>
public static class RssFeedUtility
{
    /// <summary>An address without a scheme is read as http.</summary>
    public static string GetAbsoluteUri(string url)
    {
        var trimmed = url.Trim();
        return Uri.TryCreate(trimmed, UriKind.Absolute, out var uri) && !uri.IsFile
            ? uri.AbsoluteUri
            : Uri.TryCreate("http://" + trimmed, UriKind.Absolute, out uri) ? uri.AbsoluteUri : trimmed;
    }

    /// <summary>Downloads the feed; a failed request throws.</summary>
    public static RSSFeed LoadFeed(string url, IRestClientFactory restClientFactory)
    {
        using var client = restClientFactory.Get(new Uri(GetAbsoluteUri(url)));
        var response = client.ExecuteGet(new RestRequest());
        if (!response.IsSuccessful)
        {
            throw response.ErrorException ?? new InvalidOperationException($"RSS request failed: {(int)response.StatusCode}");
        }

        return RSSFeed.LoadFeed(response.Content ?? string.Empty);
    }

    /// <summary>One line per item of every channel: its title, or title and description.</summary>
    public static string[] ParseFeed(RSSFeed feed, RssFeedContentMode contentMode)
        => feed.Channels
               .SelectMany(c => c.Items ?? [])
               .Select(i => contentMode == RssFeedContentMode.TextAndDescription && !string.IsNullOrWhiteSpace(i.Description)
                   ? $"{i.Title.Trim()} - {i.Description.Trim()}"
                   : i.Title.Trim())
               .Where(l => l.Length > 0)
               .ToArray();
}
