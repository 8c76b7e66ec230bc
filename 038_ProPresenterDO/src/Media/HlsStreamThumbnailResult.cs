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
/// Still returned by IHlsStreamThumbnailLoader, so marked obsolete as a warning only;
/// AudioChannelCount stays null when the channel count was not reported.
/// </summary>
[SuppressMessage("Minor Code Smell", "S1133:Deprecated code should be removed")]
[Obsolete("This class is no longer used and will be removed in a future version.")]
public sealed record HlsStreamThumbnailResult(BitmapSource Thumbnail, Vector2<int> Resolution, TimeSlice Duration, int? AudioChannelCount = null);
