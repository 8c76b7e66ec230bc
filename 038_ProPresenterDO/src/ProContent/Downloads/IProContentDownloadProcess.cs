using System.Threading.Tasks;

namespace ProPresenter.DO.ProContent.Downloads
{
	/// <summary>
	/// The public contract for a in-flight ProContent download operation
	/// </summary>
	/// <remarks>This interface encapsulates starting a download, either with download metadata
	/// or by identifier, and propagating completion through a task.</remarks>
	public interface IProContentDownloadProcess
	{
		/// <summary>
		/// Starts from a confirmed download choice; the overload below starts from an identifier
		/// alone.
		/// </summary>
		Task StartDownloadAsync(IProContentDownloadInfo downloadInfo);
		Task StartDownloadAsync(string identifier);
	}
}
