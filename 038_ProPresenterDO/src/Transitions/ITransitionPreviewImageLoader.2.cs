using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.Common.Animation;

namespace ProPresenter.DO.Transitions;

/// <summary> Loads the preview images of a transition by its render ID. </summary>
public interface ITransitionPreviewImageLoader
{
    #region Methods

    /// <summary>
    /// Returns a still image of the transition, while LoadAnimationAsync returns its frames.
    /// </summary>
    Task<BitmapSource> LoadIdleFrameAsync(string renderId);
    Task<IReadOnlyList<IAnimationFrame>> LoadAnimationAsync(string renderId);

    #endregion
}
