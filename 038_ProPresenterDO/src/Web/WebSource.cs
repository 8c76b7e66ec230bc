using System;

namespace ProPresenter.DO.Web
{
	public static class WebSource
	{
		public static readonly Uri MelvoVio = new Uri("https://melvovio.com");

		/// <summary>
		/// The in-app store page of a store type, under the site's pro namespace.
		/// </summary>
		public static string GenerateLink(InAppStoreType storeType) =>
			new Uri(MelvoVio, "pro/" + Pro.Common.Utility.EnumExtensions.GetEnumDescription(storeType.ToResourceType())).ToString();
	}
}
