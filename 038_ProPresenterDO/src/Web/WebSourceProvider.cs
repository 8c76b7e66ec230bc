/*
 * Turns resource kinds into absolute links under the "pro" path of the host the API service names,
 * and rebuilds each link on every property read or method call. Most properties go through
 * GenerateLink and GetLink. ProPresenter, SampleContentData, the sample-content download and the
 * control link build their own segments on GetProNamespace. Release notes and the control link
 * also add a query parameter.
 */
using System;
using Flurl;
using Pro.Common.Utility;
using Pro.Common.Versioning;
using Pro.Web.Services;

namespace ProPresenter.DO.Web;

/// <summary>
/// Builds the help, store, cloud and social links under the pro namespace of the API host. Host
/// and version come from <see cref="IApiService"/> on each call, so flag changes apply at once.
/// A resource's link is its Description key appended as path segment(s).
/// </summary>
public class WebSourceProvider : IWebSourceProvider
{
	/// <summary>
	/// Asked for the redirect host on each link, through GetProNamespace, so no host is kept in
	/// this class.
	/// </summary>
	private readonly IApiService _apiService;
	/// <summary>
	/// Read only by GetReleaseNotes, when no version is passed.
	/// </summary>
	private readonly IVersionInfoProvider _versionInfoProvider;

	public WebSourceProvider(IApiService apiService, IVersionInfoProvider versionInfoProvider)
	{
		_apiService = apiService;
		_versionInfoProvider = versionInfoProvider;
	}

	#region Properties

	public Uri MediaStore => GenerateLink(ResourceType.MediaStore);
	public Uri MigrationHelp => GenerateLink(ResourceType.MigrationHelp);
	public Uri InfoCenter => GenerateLink(ResourceType.InfoCenter);
	public Uri UserManual => GenerateLink(ResourceType.UserManual);
	public Uri Support => GenerateLink(ResourceType.Support);
	public Uri SubmitTicket => GenerateLink(ResourceType.SubmitTicket);
	public Uri Tutorials => GenerateLink(ResourceType.Tutorials);
	public Uri Forums => GenerateLink(ResourceType.Forums);
	public Uri ScreenConfiguration => GenerateLink(ResourceType.ScreenConfiguration);
	public Uri WhatsNew => GenerateLink(ResourceType.WhatsNew);
	public Uri OpenFeedback => GenerateLink(ResourceType.OpenFeedback);
	public Uri SongSelect => GenerateLink(ResourceType.HelpSongSelect);
	/// <summary>
	/// The namespace itself, host plus "pro", with no resource segment after it.
	/// </summary>
	public Uri ProPresenter => GetProNamespace().ToUri();
	public Uri SampleContentData => GetProNamespace().AppendPathSegment("sample-content").ToUri();
	/// <summary>
	/// Same resource kind as Tutorials, so both properties give the same link; ContactSupport below
	/// likewise gives the same link as Support.
	/// </summary>
	public Uri VideoTutorials => GenerateLink(ResourceType.Tutorials);
	public Uri ContactSupport => GenerateLink(ResourceType.Support);
	public Uri UserGroup => GenerateLink(ResourceType.UserGroup);
	public Uri KnowledgeBase => GenerateLink(ResourceType.KnowledgeBase);
	public Uri Blog => GenerateLink(ResourceType.Blog);
	public Uri ProContent => GenerateLink(ResourceType.ProContent);
	public Uri DiscoverCloud => GenerateLink(ResourceType.DiscoverCloud);
	public Uri CloudEarlyAccess => GenerateLink(ResourceType.CloudEarlyAccess);
	public Uri UnlockCloud => GenerateLink(ResourceType.UnlockCloud);
	public Uri CloudCollaboration => GenerateLink(ResourceType.CloudCollaboration);
	public Uri CloudTroubleShooting => GenerateLink(ResourceType.CloudTroubleShooting);

	#endregion

	#region Methods

	/// <summary>
	/// A null appVersion asks for the notes of the running version.
	/// </summary>
	public Uri GetReleaseNotes(string? appVersion = null) => GetLink(ResourceType.ReleaseNotes)
		.AppendQueryParam("version", appVersion ?? _versionInfoProvider.ShortDisplayAppVersion)
		.ToUri();

	/// <summary>
	/// Each call builds a new Url from the host, then "pro", then the description of resourceType.
	/// </summary>
	public Uri GenerateLink(ResourceType resourceType) => GetLink(resourceType).ToUri();

	/// <summary>
	/// Only Bibles and Renewal have links; any other store type throws ArgumentOutOfRangeException
	/// before any host is asked for.
	/// </summary>
	public Uri GenerateLink(InAppStoreType storeType) => GenerateLink(storeType switch
	{
		InAppStoreType.Bibles => ResourceType.InAppBibles,
		InAppStoreType.Renewal => ResourceType.InAppRenewal,
		_ => throw new ArgumentOutOfRangeException(nameof(storeType), storeType, null)
	});

	/// <summary>
	/// With the key "abc", the path ends in /pro/sample-content/download/abc.
	/// </summary>
	public Uri GenerateSampleContentDownloadLink(string resourceKey) =>
		GetProNamespace().AppendPathSegments("sample-content", "download", resourceKey).ToUri();

	/// <summary>
	/// For port 8080 this gives the namespace followed by /control?port=8080.
	/// </summary>
	public Uri ProPresenterControlLink(int port) =>
		GetProNamespace().AppendPathSegment("control").AppendQueryParam("port", port).ToUri();

	private Url GetLink(ResourceType resourceType) =>
		GetProNamespace().AppendPathSegment(resourceType.GetEnumDescription());

	private Url GetProNamespace() => _apiService.GetTargetRedirectHost(true).AppendPathSegment("pro");

	#endregion
}
