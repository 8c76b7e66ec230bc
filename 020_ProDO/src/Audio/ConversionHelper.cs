/*
 * Converts between decibels, linear gain (10^(dB/20)), a "power" scale that is the square root of
 * linear, and a feature range whose bounds are fixed power values. For example, -60 dB gives
 * linear 0.001 and power about 0.0316, 0 dB gives 1 for both, and +6 dB gives linear about 1.995
 * and power about 1.413.
 */
using System;
using Pro.Common.Mathematics;

namespace Pro.DO.Audio;

public static class ConversionHelper
{
	public enum PowerLowerRange
	{
		Extended,
		Min
	}

	public enum PowerUpperRange
	{
		Unity,
		Max
	}

	/// <summary>
	/// The range caps in power units: -100 dB is about 0.00316, -60 dB about 0.0316, 0 dB is 1 and
	/// +6 dB about 1.413.
	/// </summary>
	private static readonly double PFRExtendedMin = DecibelsToPower(-100.0);

	private static readonly double PFRMin = DecibelsToPower(-60.0);

	private static readonly double PFRUnity = DecibelsToPower(0.0);

	private static readonly double PFRMax = DecibelsToPower(6.0);

	public static double DecibelsToPower(double decibels)
	{
		return LinearToPower(DecibelsToLinear(decibels));
	}

	public static double PowerToDecibels(double power)
	{
		return LinearToDecibels(PowerToLinear(power));
	}

	public static double DecibelsToPowerFeatureRange(double decibels, PowerLowerRange lowerRange = PowerLowerRange.Min, PowerUpperRange upperRange = PowerUpperRange.Max)
	{
		return LinearToPowerFeatureRange(DecibelsToLinear(decibels), lowerRange, upperRange);
	}

	public static double PowerFeatureRangeToDecibels(double powerFeatureRange, PowerLowerRange lowerRange = PowerLowerRange.Min, PowerUpperRange upperRange = PowerUpperRange.Max)
	{
		return LinearToDecibels(PowerFeatureRangeToLinear(powerFeatureRange, lowerRange, upperRange));
	}

	public static double DecibelsToLinear(double decibels)
	{
		return Math.Pow(10.0, decibels / 20.0);
	}

	public static double LinearToDecibels(double linear)
	{
		// A linear value of 0 gives negative infinity, and a negative one gives NaN.
		return 20.0 * Math.Log10(linear);
	}

	public static double LinearToPower(double linear)
	{
		return Math.Sqrt(linear);
	}

	public static double PowerToLinear(double power)
	{
		return power * power;
	}

	/// <summary>
	/// The caps are applied on the power scale: the linear value is square-rooted before
	/// MathHelper.ToFeatureRange places it between min and max.
	/// </summary>
	public static double LinearToPowerFeatureRange(double linear, PowerLowerRange lowerRange = PowerLowerRange.Min, PowerUpperRange upperRange = PowerUpperRange.Max)
	{
		GetPowerFeatureRangeCaps(lowerRange, upperRange, out var min, out var max);
		return MathHelper.ToFeatureRange(LinearToPower(linear), min, max);
	}

	public static double PowerFeatureRangeToLinear(double powerFeatureRange, PowerLowerRange lowerRange = PowerLowerRange.Min, PowerUpperRange upperRange = PowerUpperRange.Max)
	{
		GetPowerFeatureRangeCaps(lowerRange, upperRange, out var min, out var max);
		return PowerToLinear(MathHelper.ToTargetRange(powerFeatureRange, min, max));
	}

	/// <summary>
	/// Any enum value other than the two listed throws NotSupportedException.
	/// </summary>
	private static void GetPowerFeatureRangeCaps(PowerLowerRange lowerRange, PowerUpperRange upperRange, out double min, out double max)
	{
		switch (lowerRange)
		{
		case PowerLowerRange.Extended:
			min = PFRExtendedMin;
			break;
		case PowerLowerRange.Min:
			min = PFRMin;
			break;
		default:
			throw new NotSupportedException();
		}
		switch (upperRange)
		{
		case PowerUpperRange.Unity:
			max = PFRUnity;
			break;
		case PowerUpperRange.Max:
			max = PFRMax;
			break;
		default:
			throw new NotSupportedException();
		}
	}
}
