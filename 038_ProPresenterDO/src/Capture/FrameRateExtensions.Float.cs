namespace ProPresenter.DO.Capture;

/// <summary>
/// The network API states frame rates as numbers (29.97, 60, ...); the encoder settings name them.
/// </summary>
public static partial class FrameRateExtensions
{
	private static readonly (FrameRate Rate, float Value)[] FrameRateValues =
	[
		(FrameRate._24, 24f),
		(FrameRate._25, 25f),
		(FrameRate._2997, 29.97f),
		(FrameRate._30, 30f),
		(FrameRate._50, 50f),
		(FrameRate._5994, 59.94f),
		(FrameRate._60, 60f),
	];

	/// <summary>Unknown gives 0.</summary>
	public static float ToFloat(this FrameRate frameRate)
		=> FrameRateValues.FirstOrDefault(f => f.Rate == frameRate).Value;

	/// <summary>A rate that isn't one of the named ones (within 0.01) gives Unknown.</summary>
	public static FrameRate ToFrameRate(this float frameRate)
		=> FrameRateValues.FirstOrDefault(f => Math.Abs(f.Value - frameRate) < 0.01f).Rate;
}
