/*
 * Base type for handlers of incoming network actions. Each subclass gets the shared triggering
 * service through the constructor and must handle a whole action.
 */
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_TwoStepTrigger.Types;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command
{
    public abstract class CommandHandlerBase
    {
        public abstract void Handle( Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action command );

        protected ITriggering Triggering { get; }

        public CommandHandlerBase( ITriggering triggering )
        {
            Triggering = triggering;
        }

        /// <summary>
        /// Two-step trigger overload; it reports false unless a subclass overrides it to claim the
        /// trigger.
        /// </summary>
        public virtual bool Handle( API_TwoStepTrigger twoStepTriggering )
        {
            return false;
        }
    }
}
