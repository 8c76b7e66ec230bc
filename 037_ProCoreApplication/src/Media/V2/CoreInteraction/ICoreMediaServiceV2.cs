/*
 * Defines the version-2 media channel to the core. Every command goes through one ExecuteAsync
 * call that trades a RequestEnvelope for a ResponseEnvelope. Pushed updates arrive through a
 * separate subscription opened with a logger. That subscription is IAsyncDisposable, so the object
 * Subscribe returns must be released with DisposeAsync.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pro.Common.Logging;
using Pro.CoreApplication.Media.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.MediaService.v2;

namespace Pro.CoreApplication.Media.V2.CoreInteraction
{
    public interface ICoreMediaServiceV2
    {
        Task<ResponseEnvelope> ExecuteAsync(RequestEnvelope request);
        ICoreMediaSubscriptionV2 Subscribe(ILogger logger);
    }

    public interface ICoreMediaSubscriptionV2 : IAsyncDisposable
    {
        IObservable<Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReference> WhenMediaReferenceChanged { get; }
        IObservable<ImportMediaV2> WhenMediaImported { get; }
        IObservable<SmartPlaylistMembershipSnapshot> WhenSmartPlaylistMembershipChanged { get; }
        /// <summary>
        /// Unlike the other streams, each item here is a batch: a read-only list of strings.
        /// </summary>
        IObservable<IReadOnlyList<string>> WhenMediaNotMovedToTrash { get; }
        IObservable<UnmanagedMediaImportProgress> WhenUnmanagedMediaImportProgressChanged { get; }
        IObservable<ConnectionStatus> WhenConnectionStatusChanged { get; }
        IObservable<MediaManagementStatus> WhenMediaManagementStatusUpdated { get; }
    }
}
