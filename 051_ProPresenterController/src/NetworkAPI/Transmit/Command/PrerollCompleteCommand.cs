
/*
 * Outgoing command that reports the result of a preroll for a client ID, with a flag for failure.
 */
namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class PrerollCompleteCommand : ProPresenter.Controller.NetworkAPI.Transmit.Command.INetworkCommand
    {
        /// <summary>
        /// Set only in the constructor, so each command carries one fixed client ID and result.
        /// </summary>
        private int _clientId;
        private bool _failed;
        
        public PrerollCompleteCommand(int clientId, bool failed )
        {
            _clientId = clientId;
            _failed = failed;
        }
        
        public Pro.SerializationInterop.RVProtoData.NetworkAPI GetCommandProto()
        {
            return ProtoCommandExtensions.Build(c =>
            {
                c.PrerollComplete( _clientId, _failed );
            });
        }
    }
}
