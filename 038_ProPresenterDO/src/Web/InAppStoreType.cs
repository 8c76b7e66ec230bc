/*
 * Maps in-app store kinds to resource types; Employee, like any unlisted value, has no mapping.
 */
using System;

namespace ProPresenter.DO.Web
{
	public enum InAppStoreType
	{
		Bibles,
		Renewal,
		Employee,
		PurchaseSeat,
	}

	public static class InAppStoreExtensions
	{
		public static ResourceType ToResourceType(this InAppStoreType type)
		{
			switch (type)
			{
				case InAppStoreType.Bibles:
					return ResourceType.InAppBibles;
				case InAppStoreType.Renewal:
					return ResourceType.InAppRenewal;
				case InAppStoreType.PurchaseSeat:
					return ResourceType.InAppPurchaseSeat;
				// Reached by Employee, so callers must not pass it or they get
				// NotSupportedException.
				default:
					throw new NotSupportedException();
			}
		}
	}
}
