#region Using Directives

#region .NET

using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media.Imaging;

#endregion

#region Pro Libraries

using Pro.Common.Mathematics;
using Pro.Common.Time;

#endregion

#endregion

namespace ProPresenter.DO.Media;

/// <summary>
/// Marked obsolete with error set to true, so any remaining use fails to compile; AudioChannelCount
/// stays null when the channel count was not reported.
/// </summary>
[SuppressMessage("Minor Code Smell", "S1133:Deprecated code should be removed")]
[Obsolete("This class is no longer used and will be removed in a future version.", true)]
public sealed record HlsStreamThumbnailResult(BitmapSource Thumbnail, Vector2<int> Resolution, TimeSlice Duration, int? AudioChannelCount = null);
