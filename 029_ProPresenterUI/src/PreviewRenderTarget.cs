/*
 * Measures a render target by fitting a vector of (AspectRatio, 1) into the offered size through
 * ScaleHelper.ScaleToFitSize, and centers it in its layout slot. The window create and close
 * callbacks go straight to the base RenderTarget, and a logger from UIServiceProvider records
 * negative constraints.
 */
using System;
using System.Windows;
using ProPresenter.UI;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.UI.Controls;
using Pro.UI.DependencyInjection;

namespace ProPresenter.UI;

public class PreviewRenderTarget : RenderTarget
{
	private readonly ILogger _logger;

	/// <summary>
	/// Defaults to 16/9 and is flagged AffectsMeasure, so setting a new ratio triggers a fresh
	/// MeasureOverride.
	/// </summary>
	public static DependencyProperty AspectRatioProperty = DependencyProperty.Register(nameof (AspectRatio), typeof (double), typeof (PreviewRenderTarget), new FrameworkPropertyMetadata((object) (16.0 / 9.0), FrameworkPropertyMetadataOptions.AffectsMeasure));

	public double AspectRatio
	{
		get => (double) this.GetValue(PreviewRenderTarget.AspectRatioProperty);
		set => this.SetValue(PreviewRenderTarget.AspectRatioProperty, (object) value);
	}

	public PreviewRenderTarget(Func<IntPtr, IntPtr> createWindow, Action<IntPtr> closeWindow)
		: base(createWindow, closeWindow)
	{
		this.HorizontalAlignment = HorizontalAlignment.Center;
		this.VerticalAlignment = VerticalAlignment.Center;
		this._logger = UIServiceProvider.GetService<ILogger>();
	}

	protected override Size MeasureOverride(Size constraint)
	{
		if (double.IsNegative(constraint.Width) || double.IsNegative(constraint.Height))
		{
			this._logger.Error($"{nameof (PreviewRenderTarget)} measured with Width:{(object) constraint.Width} and Height:{(object) constraint.Height}");
			// A negative width or height is logged as an error and answered with a 1 by 1 size
			// rather than being scaled.
			return new Size(1.0, 1.0);
		}
		return (Size) ScaleHelper.ScaleToFitSize<double>(new Vector2<double>(this.AspectRatio, 1.0), (Vector2<double>) constraint);
	}
}
