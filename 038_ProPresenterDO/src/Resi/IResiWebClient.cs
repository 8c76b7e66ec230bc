/*
 * Web client for the service. It exposes info, support and account-management links, whether
 * custom endpoints are used, authorization state and how the last request ended. Its async calls
 * start authorization and fetch the latest version, or its download link, for a given API version.
 * Another async call fetches a deauthorization resource.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Pro.Common.OAuth;

namespace ProPresenter.DO.Resi;

public interface IResiWebClient : IConsumer, INotifyPropertyChanged
{
	string MoreInfoLink { get; }

	string SupportEmail { get; }
	string SupportLink { get; }
	string ManageAccountUrl { get; }

	bool UsesCustomEndpoints { get; }

	CredentialState AuthorizationState { get; }

	/// <summary>How the last request to the service ended.</summary>
	RestSharp.ResponseStatus StateOfLastRequest { get; }

	Task<string> BeginAuthorizationAsync();
	/// <summary>
	/// Follows the Try pattern, reporting with a bool whether the given URL completed
	/// authorization.
	/// </summary>
	bool TryCompleteAuthorization(string url);

	Task<Version> GetLatestVersionAsync(Version apiVersion);
	Task<string> GetLatestVersionDownloadLinkAsync(Version apiVersion);

	Task<string> GetDeauthorizationResourceAsync();
}
