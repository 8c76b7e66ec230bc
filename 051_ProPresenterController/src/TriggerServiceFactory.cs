/*
 * Builds trigger services that share one core manager, message service and application event
 * publisher, each tied to the trigger source passed in. Each created service hooks its own handler
 * onto the manager's LayerTriggered event.
 */
using ProPresenter.DO.Events;
using Pro.Common.MessageService;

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
		/// Returns a new instance on every call, so repeated calls register extra layer handlers on
		/// the shared manager.
		/// </summary>
		public ITriggering Create(TriggerSource triggerSource = TriggerSource.Internal)
		{
			return new TriggerService(_coreManager, _messageService, _applicationEventPublisher, triggerSource);
		}
	}
}
