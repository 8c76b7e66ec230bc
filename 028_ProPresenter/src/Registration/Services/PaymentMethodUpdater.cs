/*
 * Opens the payment-method web page and requests a registration refresh while the registration
 * shows a payment alert. The constructor hooks the WPF application's Activated event, so every
 * time the application is activated the alert is checked again and, if it is still set, a refresh
 * is requested.
 */
using Pro.Common.HTTP;
using Pro.Web.Services;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using System;
using System.Windows;

namespace ProPresenter.Registration.Services
{
	public class PaymentMethodUpdater : IPaymentMethodUpdater
	{
		private readonly IHyperlinkService _hyperlinkService;
		private readonly IRegistrationWebResourceService _registrationWebResourceService;
		/// <summary>
		/// The factory is resolved through this delegate only when a refresh is actually needed.
		/// </summary>
		private readonly Func<IRegistrationOperationFactory> _getRegistrationOperationFactory;
		private readonly IRegistrationStateProvider _registrationStateProvider;

		public PaymentMethodUpdater(IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService,
            Func<IRegistrationOperationFactory> getRegistrationOperationFactory, IRegistrationStateProvider registrationStateProvider)
		{
			_hyperlinkService = hyperlinkService;
			_registrationWebResourceService = registrationWebResourceService;
			_getRegistrationOperationFactory = getRegistrationOperationFactory;
			_registrationStateProvider = registrationStateProvider;
			// When there is no current Application, no handler is attached and refreshes happen
			// only through direct calls.
			Application.Current?.Activated += (_, _) => RefreshIfPaymentFailed();
		}

		public void UpdatePaymentMethod()
		{
            _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetPaymentMethods()));
		}

		public void RefreshIfPaymentFailed()
		{
			// With no payment alert, nothing is requested.
			if (_registrationStateProvider.Registration.HasPaymentAlert)
			{
				_getRegistrationOperationFactory().Refresh();
			}
		}
	}
}
