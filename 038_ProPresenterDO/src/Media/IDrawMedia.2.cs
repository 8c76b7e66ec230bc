/*
 * Marks media that has drawing properties, and says whether it supports scale and blur.
 */
using System;
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.DO.Media;

public interface IDrawMedia
{
	DrawingProperties Drawing
	{
		get;
	}

	Boolean SupportsScaleAndBlur
	{
		get;
	}

	Boolean SupportsCustomScale
	{
		get;
	}
}
