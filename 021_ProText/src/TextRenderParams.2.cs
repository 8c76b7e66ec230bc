/*
 * Immutable set of options for rendering text: the character range, optional override brushes,
 * flags for drawing shadow, fill, highlight, stroke and lines, mask brush options, and full-size
 * media images. Four constructors set different subsets. Any property a constructor does not set
 * keeps its initializer value: Range.All for the range, true for the Render flags and the mask
 * translation flag, and the default for the rest. Default is a shared instance in which every
 * property keeps its default.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Pro.Text
{
    public class TextRenderParams {
		#region Properties
        public TextRenderOptions Flags { get; }

        /// <summary>
        /// Defaults to Range.All, so a constructor that leaves the range unset renders the whole
        /// text.
        /// </summary>
        public Range Range { get; } = Range.All;

		public Brush OverrideFillBrush { get; }
		public Brush OverrideStrokeBrush { get; }
		public Brush OverrideUnderlineBrush { get; }
		public Brush OverrideStrikeBrush { get; }

		public Boolean RenderShadow { get; } = true;
		public Boolean RenderFill { get; } = true;
        public Boolean RenderHighlight { get; } = true;
        public Boolean RenderStroke { get; } = true;
        public Boolean RenderLines { get; } = true;

        public IReadOnlyDictionary<Object, BitmapSource> FullSizeMedia { get; }

        public Boolean UseStandardMaskBrush { get; }
        public Brush OverrideMaskBrush { get; }
        public Boolean TranslateOverrideMaskBrush { get; } = true;
        #endregion

        #region Construction
        /// <summary>
        /// Sets only the range; flags stay at their default, all brushes and media are null and
        /// every Render flag stays true.
        /// </summary>
        public TextRenderParams(Range range) {
			Range = range;
		}
        /// <summary>
        /// The only constructor that sets RenderHighlight; it leaves Flags at its default and
        /// RenderStroke and RenderLines at true.
        /// </summary>
        public TextRenderParams(
            Brush overrideFillBrush = null,
            Brush overrideStrokeBrush = null,
            Brush overrideUnderlineBrush = null,
            Brush overrideStrikeBrush = null,
            Boolean renderShadow = true,
            Boolean renderFill = true,
            Boolean useStandardMaskBrush = false,
            Brush overrideMaskBrush = null,
            Boolean translateOverrideMaskBrush = true,
            Range? range = null,
            IReadOnlyDictionary<Object, BitmapSource> fullSizeMedia = null,
            Boolean renderHighlight = true
        ) {
            // The initializer has already set Range to Range.All, so a null range keeps the whole
            // text instead of clearing it.
            Range = range ?? Range;

            OverrideFillBrush = overrideFillBrush;
            OverrideStrokeBrush = overrideStrokeBrush;
            OverrideUnderlineBrush = overrideUnderlineBrush;
            OverrideStrikeBrush = overrideStrikeBrush;
            RenderShadow = renderShadow;
            RenderFill = renderFill;
            RenderHighlight = renderHighlight;
            FullSizeMedia = fullSizeMedia;
            UseStandardMaskBrush = useStandardMaskBrush;
            OverrideMaskBrush = overrideMaskBrush;
            TranslateOverrideMaskBrush = translateOverrideMaskBrush;
        }
        /// <summary>
        /// Takes no override brushes, so fill, stroke, underline and strike overrides stay null;
        /// RenderHighlight stays true.
        /// </summary>
        public TextRenderParams(
			TextRenderOptions flags,
			Range range,
            Boolean renderShadow = true,
            Boolean renderFill = true,
            Boolean renderStroke = true,
            Boolean renderLines = true,
            Boolean useStandardMaskBrush = false,
            Brush overrideMaskBrush = null,
            Boolean translateOverrideMaskBrush = true,
            IReadOnlyDictionary<Object, BitmapSource> fullSizeMedia = null
        ) {
			Flags = flags;
			Range = range;
			RenderShadow = renderShadow;
			RenderFill = renderFill;
			RenderStroke = renderStroke;
			RenderLines = renderLines;
            FullSizeMedia = fullSizeMedia;
            UseStandardMaskBrush = useStandardMaskBrush;
            OverrideMaskBrush = overrideMaskBrush;
            TranslateOverrideMaskBrush = translateOverrideMaskBrush;
		}
		/// <summary>
		/// Every argument is required; RenderHighlight is not among them and stays true.
		/// </summary>
		public TextRenderParams(
			TextRenderOptions flags,
			Range range,
			Brush overrideFillBrush,
			Brush overrideStrokeBrush,
			Brush overrideUnderlineBrush,
			Brush overrideStrikeBrush,
			Boolean renderShadow,
			Boolean renderFill,
			Boolean renderStroke,
			Boolean renderLines,
            Boolean useStandardMaskBrush,
            Brush overrideMaskBrush,
            Boolean translateOverrideMaskBrush,
			IReadOnlyDictionary<Object, BitmapSource> fullSizeMedia
		) {
			Flags = flags;
			Range = range;
			OverrideFillBrush = overrideFillBrush;
			OverrideStrokeBrush = overrideStrokeBrush;
			OverrideUnderlineBrush = overrideUnderlineBrush;
			OverrideStrikeBrush = overrideStrikeBrush;
			RenderShadow = renderShadow;
			RenderFill = renderFill;
			RenderStroke = renderStroke;
			RenderLines = renderLines;
            FullSizeMedia = fullSizeMedia;
            UseStandardMaskBrush = useStandardMaskBrush;
            OverrideMaskBrush = overrideMaskBrush;
            TranslateOverrideMaskBrush = translateOverrideMaskBrush;
		}

		/// <summary>
		/// Passes nothing for flags or media, so Default renders all of the text with no overrides,
		/// every Render flag true and no full-size media.
		/// </summary>
		public static readonly TextRenderParams Default = new TextRenderParams(overrideFillBrush: null,
            overrideStrokeBrush: null,
            overrideUnderlineBrush: null,
            overrideStrikeBrush: null,
            renderShadow: true,
            renderFill: true,
            useStandardMaskBrush: false,
            overrideMaskBrush: null,
            range: null, translateOverrideMaskBrush: true);
        #endregion
    }
}
