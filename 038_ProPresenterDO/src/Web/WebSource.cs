using System;

namespace ProPresenter.DO.Web
{
	public static class WebSource
	{
		public static readonly Uri MelvoVio = new Uri("https://melvovio.com");
	}
}
