/*
 * Supplies thumbnail aspect ratio as a double, e.g. about 1.78 for 16:9.
 */
namespace ProPresenter.DO.PanelSourcing;

public interface IUniformViewSource {
	double ThumbnailAspectRatio { get; }
}
