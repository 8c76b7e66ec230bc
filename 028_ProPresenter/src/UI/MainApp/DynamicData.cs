/*
 * Holds one static, writable four-element array of unsigned 64-bit values, shared across the
 * process.
 */
using ProPresenter.UI.Common;

namespace ProPresenter.UI.MainApp
{
    class DynamicData
    {
        public static ulong[] _DeviceGeneration = new ulong[4]{ 105557378658214, 105555765922972, 105554332003500, 0 };
    }
}
