using Pro.Common.Downloads;

namespace ProPresenter.DO.ProContent.Downloads
{
	/// <summary>
	/// Specialized factory for creating instances of <see cref="IProContentDownloadProcess"/> that act on a singleton <see cref="Pro.Common.Downloads.IDownloadObserver"/>.
	/// </summary>
	public interface IUnObservedProContentDownloadProcessFactory
	{
		/// <returns>An instance of <see cref="IProContentDownloadProcess"/></returns>
		public IProContentDownloadProcess Create();
	}
}
