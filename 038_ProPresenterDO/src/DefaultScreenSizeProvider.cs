/*
 * Reports the output size: the total size of the first audience screen arrangement, or 1920×1080
 * when there is no arrangement collection or it has no entries.
 */
using System.Linq;
using Pro.Common.Mathematics;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO
{
    public class DefaultScreenSizeProvider : ISizeProvider
    {
        #region static
        private static readonly Vector2<double> DefaultSize = new Vector2<double>(1920, 1080);
        #endregion

        public Vector2<double> GetSize()
        {
            return OutputVault.AudienceScreenArrangementCollection?.FirstOrDefault()?.TotalSize ?? DefaultSize;
        }
    }
}
