/*
 * Singleton that answers time-scale queries for movie files through a single QTControlHost and
 * falls back to 600 when no usable value is read. Initialize must run before GetTimescale, because
 * GetTimescale reads _instance without checking it for null.
 */
using ProPresenter.Common;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Windows.Interop;
using QTOLibrary;

namespace ProPresenter.BO.Common
{
    public class QTLibHelper
    {
        #region Class Attributes

        private const int DEFAULT_TIMESCALE = 600;
        private QTControlHost _qtControlHost;

        private static QTLibHelper _instance;

        #endregion

        #region Constructor

        /// <summary>
        /// A COMException while building the host leaves _qtControlHost null, and GetTimescale then
        /// skips the query.
        /// </summary>
        private QTLibHelper()
        {
            try
            {
                _qtControlHost = new QTControlHost();
            }
            catch (COMException)
            {
                // Very possible, but not much you can do about it here.
            }
        }

        public static void Initialize()
        {
            if (_instance == null)
            {
                _instance = new QTLibHelper();
            }
        }

        #endregion

        public static int GetTimescale(string moviePath)
        {
            int ret = 0;

            // The host is queried only for a non-empty path that RVFilterString accepts as a movie
            // file.
            if (string.IsNullOrEmpty(moviePath) == false && RVFilterString.IsQTMovieFile(moviePath) && _instance._qtControlHost != null)
            {
                ret = _instance._qtControlHost.GetTimeScale(moviePath);
            }

            // Any non-positive result, whether from a skipped query or from a movie with no
            // readable scale, becomes DEFAULT_TIMESCALE; for example, 0 returns 600.
            if (ret <= 0)
            {
                ret = DEFAULT_TIMESCALE;
            }

            return ret;
        }
    }
}
