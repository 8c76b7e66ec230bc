/*
 * Fills in text render data on a slide element text trigger transfer. Handle ignores other
 * transfer types and addresses without an operation, then asks the operation's slide pool for the
 * element's text layers, passing a callback that resolves bezier paths through the core manager.
 * Each layer becomes a proto layer carrying its type and build index, and fill layers also carry
 * their fill. The finished render info is written back onto the transfer itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using Pro.Text.Fills;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.Rendering;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller.TransferHandlers;

public class SlideElementTextDataTransferHandler : ITransferHandler
{
	private readonly ICoreManager _coreManager;

	public SlideElementTextDataTransferHandler(ICoreManager coreManager)
	{
		_coreManager = coreManager;
	}

	public void Handle(TriggerAddress address, TriggerTransfer transfer)
	{
		// Other transfer kinds are left untouched, so this handler can safely receive any
		// transfer.
		if (transfer is not SlideElementTextDataTransfer transfer2)
		{
			return;
		}

		if (!address.TryGetOperation(out var op))
		{
			return;
		}

		// The callback runs the core manager's path resolution with this operation and transfer;
		// when it is invoked is up to GetTextLayers.
		var textLayers = op.SlidePool.GetTextLayers(transfer2.ElementID, delegate(BezierPath p)
		{
			_coreManager.ResolvePath(p, op, transfer2);
		});
		// With no layers, TextRenderInfo is left unchanged.
		if (!textLayers.Any())
		{
			return;
		}

		var slideElementTextRenderInfo = new SlideElementTextRenderInfo();
		slideElementTextRenderInfo.Layers.AddRange(textLayers.Select(delegate(TextLayerInfo l)
		{
			var layer = new SlideElementTextRenderInfo.Types.Layer
			{
				LayerType = ToProtoLayerType(l.Type),
				TextBuildIndex = l.BuildIndex
			};

			// Non-fill layers, and fill layers without a fill object, carry only type and build
			// index.
			if (l.Type != TextLayerType.Fill || l.Fill == null)
			{
				return layer;
			}

			switch (l.Fill.TextFillType)
			{
				case Pro.Text.TextFillType.CutOut:
					layer.CutOutFill = (l.Fill as Pro.Text.Fills.CutOutTextFill).ToProtoCutOutTextFill();
					break;
				case Pro.Text.TextFillType.Media:
					layer.MediaFill = (l.Fill as Pro.Text.Fills.MediaTextFill).ToProtoMediaFill();
					break;
				case Pro.Text.TextFillType.BackgroundBlur:
					layer.BackgroundEffect = new Pro.SerializationInterop.RVProtoData.Graphics.Types.BackgroundEffect
					{
						BackgroundBlur = (l.Fill as BackgroundBlurTextFill).ToProtoBackgroundBlurTextFill()
					};
					break;
				case Pro.Text.TextFillType.BackgroundInvert:
					layer.BackgroundEffect = new Pro.SerializationInterop.RVProtoData.Graphics.Types.BackgroundEffect
					{
						BackgroundInvert = (l.Fill as BackgroundInvertTextFill).ToProtoBackgroundInvertTextFill()
					};
					break;
				// Any other fill type leaves the fill layer without fill data.
				default:
					break;
			}

			return layer;
		}));

		transfer2.TextRenderInfo = slideElementTextRenderInfo;
	}

	private static SlideElementTextRenderInfo.Types.LayerType ToProtoLayerType(TextLayerType textLayerType)
	{
		// An unmapped layer type throws while AddRange enumerates, before TextRenderInfo is
		// assigned.
		return textLayerType switch
		{
			TextLayerType.Main => SlideElementTextRenderInfo.Types.LayerType.Main,
			TextLayerType.Fill => SlideElementTextRenderInfo.Types.LayerType.Fill,
			TextLayerType.Border => SlideElementTextRenderInfo.Types.LayerType.Border,
			TextLayerType.Shadow => SlideElementTextRenderInfo.Types.LayerType.Shadow,
			_ => throw new NotSupportedException(),
		};
	}
}
