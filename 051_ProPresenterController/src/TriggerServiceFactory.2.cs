/*
 * Builds TriggerService instances that share one core manager, message service and event publisher
 * and differ only in trigger source. Each created instance subscribes its own LayerTriggered
 * handler in its constructor.
 */
using Pro.Common;
using Pro.Common.MessageService;
using Pro.DO.Utility;
using ProPresenter.DO.Events;
using ProPresenter.DO.Timer;
using Pro.Network;

namespace ProPresenter.Controller
{
    public class TriggerServiceFactory : ITriggeringFactory
    {
		private readonly IApplicationEventPublisher _applicationEventPublisher;
		private readonly IInternalCoreManager _coreManager;
		private readonly IMessageService _messageService;

		public TriggerServiceFactory(IInternalCoreManager coreManager, IMessageService messageService, IApplicationEventPublisher applicationEventPublisher)
		{
			_applicationEventPublisher = applicationEventPublisher;
			_coreManager = coreManager;
			_messageService = messageService;
		}

        /// <summary>
        /// Returns a new service on every call; the default Internal source yields one that
        /// publishes messages.
        /// </summary>
        public ITriggering Create(TriggerSource triggerSource = TriggerSource.Internal)
        {
			return new TriggerService(_coreManager, _messageService, _applicationEventPublisher, triggerSource);
        }
    }
}
