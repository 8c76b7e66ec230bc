/*
 * Contract for a web client handling sign-in and sign-out, support and account links, and lookup
 * of the latest plugin version and its download link, with property-change notification.
 */
using System;
using System.ComponentModel;
using Pro.Common.OAuth;

namespace ProPresenter.DO.Resi
{
    public interface IWebClient : IConsumer, INotifyPropertyChanged
    {
        string MoreInfoLink { get; }
        string SupportEmail { get; }
        string SupportLink { get; }
        string ManageAccountUrl { get; }

        string BeginAuthorization();
        bool TryCompleteAuthorization(string url);
        Version GetLatestVersion(Version apiVersion);
        string GetLatestVersionDownloadLink(Version apiVersion);
        string GetDeauthorizationResource();
    }
}
