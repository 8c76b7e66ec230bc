/*
 * Enum with a single member, ThemeName, which is therefore also its default value.
 */
using System.Windows;
using System.Windows.Threading;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Concurrency;
using Pro.Common.FileSystem;
using Pro.Common.Time;
using Pro.UI.Utility;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;

namespace ProPresenter.DO.Preferences
{
    public enum ColorThemeMarker
    {
        ThemeName
    }
}
