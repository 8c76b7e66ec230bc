/*
 * Manages network link connections by IP and port within a named group, and exposes the group
 * definition and the discovered environment.
 */
using System.ComponentModel;
using ProPresenter.DO.NetworkLink;

namespace ProPresenter.Controller.NetworkAPI
{
    public interface INetworkLinkService : INotifyPropertyChanged
    {
        IGroupDefinition GroupDefinition { get; }
        
        INetworkEnvironment Environment { get; }

        void AddConnection(string ip, int port, string groupName);
        void RemoveConnection(string ip, int port);
        void Cancel();
        
        /// <summary>
        /// Handlers may return null when they give no response to a request.
        /// </summary>
        void AddRequestHandler(System.Func<ILinkRequest, ILinkResponse?> handler);
    }
}
