/*
 * Loads a transition preview's idle frame and its animation frames by render ID; either result may
 * be null.
 */
using System.Windows.Media.Imaging;
using Pro.Common.Animation;

namespace ProPresenter.DO.Transitions;

public interface ITransitionPreviewImageLoader
{
	Task<BitmapSource?> LoadIdleFrameAsync(string renderId);
	Task<IReadOnlyList<IAnimationFrame>?> LoadAnimationAsync(string renderId);
}
