using System;

namespace ProPresenter.DO.ProContent.Model.Download;

/// <summary>
/// Specifies which type of asset associated with <see cref="IProContentDownloadableAsset"/> to download
/// </summary>
[Flags]
public enum ProContentDownloadAssetType
{
	/// <summary>
	/// No type recorded (the zero value).
	/// </summary>
	Unknown = 0,
	/// <summary>
	/// Single bits, so several types can be OR-combined. For example, Loop | Image is 5.
	/// </summary>
	Loop = 1,
	/// <summary>
	/// Countdown timer files.
	/// </summary>
	Countdown = 2,
	/// <summary>
	/// Still image files.
	/// </summary>
	Image = 4,
	/// <summary>
	/// Motion title files.
	/// </summary>
	MotionTitle = 8,
	/// <summary>
	/// Pack asset.
	/// </summary>
	Pack = 16,
	/// <summary>
	/// Theme asset.
	/// </summary>
	Theme = 32,
    /// <summary>
    /// Sticker asset.
    /// </summary>
    Sticker = 64,
}
