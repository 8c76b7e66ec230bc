namespace ProPresenter.DO.PanelSourcing
{
	/// <summary>
	/// Optional contributor interface: exposes the aspect ratio of the thumbnail this source produces.
	/// </summary>
	public interface IUniformViewSource
	{
		/// <summary>
		/// The aspect ratio this source would like to render at.
		/// </summary>
		double ThumbnailAspectRatio { get; }

	}
}
