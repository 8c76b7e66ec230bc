/*
 * Feeds a list of styled runs to WPF's TextFormatter. The formatter asks GetTextRun for the run at
 * a character index. That method finds the run covering the index, copies its font, size, brush,
 * decorations and alignment into a CustomTextRunProperties, and returns a TextCharacters slice or
 * a paragraph end. ForegroundBrushOverride lets a caller recolour every run at once, except runs
 * painted with a transparent solid colour.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.TextFormatting;
using System.Windows.Media;
using System.Windows;

namespace ProPresenter.BO.Common {
    public class CustomTextSource : TextSource {
        public double LineHeight;
        public double ContainerHeight;

        private System.Windows.Media.Brush _foregroundBrushOverride;

        public System.Windows.Media.Brush ForegroundBrushOverride {
            get { return _foregroundBrushOverride; }
            set { _foregroundBrushOverride = value; }
        }

        /// <summary>
        /// Walks Runs while keeping a running start offset. Example with runs "Hello" (length 5)
        /// and a paragraph break (length 1): index 3 falls in the first run and yields its
        /// characters 3 and 4. Index 5 reaches the break and yields TextEndOfParagraph. Any index
        /// past the total length also yields a paragraph end.
        /// </summary>
        public override TextRun GetTextRun(int textSourceCharacterIndex) {
            int count = 0;
            TextRun run = null;
            foreach (var customRun in this.Runs) {
                if (textSourceCharacterIndex < count + customRun.Length)
                {
                    if (customRun.IsEndParagraph) {
                        run = new TextEndOfParagraph(1);
                        return run;
                    } else {
                        var run_props = new CustomTextRunProperties(false);
                        run_props.SetTypeFace(customRun.TypeFace);
                        run_props.SetFontSize(customRun.FontSize);
                        //set color
                        var brushaslamebrush = customRun.ForegroundBrush as System.Windows.Media.SolidColorBrush;
                        // A run whose brush is a solid colour equal to Transparent keeps that
                        // brush even when an override is set. Any other brush, including null or a
                        // non-solid brush, is replaced by ForegroundBrushOverride whenever the
                        // override is not null.
                        bool nocolorfixapplies = true;
                        if (brushaslamebrush != null) {
                            if (brushaslamebrush.Color.Equals(Colors.Transparent)) {
                                nocolorfixapplies = false;
                            }
                        }
                        if (nocolorfixapplies) {
                            if (ForegroundBrushOverride == null) {
                                run_props.SetForeGroundBrush(customRun.ForegroundBrush);
                            } else {
                                run_props.SetForeGroundBrush(ForegroundBrushOverride);
                            }
                        } else {
                            run_props.SetForeGroundBrush(customRun.ForegroundBrush);
                        }

                        run_props.SetTextDecorations(customRun.TextDecorations);
                        run_props.SetBaseAlignment(customRun.BaselineAlignment);

                        // Superscript replaces whatever alignment the run carried with TextTop.
                        if (customRun.IsSuperscript) {
                            run_props.SetBaseAlignment(BaselineAlignment.TextTop);
                        }

                        // The slice starts at the index's offset inside this run and runs to the
                        // run's end. For example, in "Hello" with index 3 and count 0, it starts
                        // at 3 with length 2.
                        TextCharacters tc = new TextCharacters(
                                customRun.Text,
                                textSourceCharacterIndex - count,
                                customRun.Length - (textSourceCharacterIndex - count),
                                run_props);
                        // The produced run is stored back on its source run, where it stays
                        // readable through CustomTextSourceRun.Run.
                        customRun.Run = tc;

                        run = tc;
                        return run;
                    }

                }
                count += customRun.Length;
            }
            return new TextEndOfParagraph(1);
        }

        public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText(int textSourceCharacterIndexLimit) {
            throw new Exception("The method or operation is not implemented.");
        }

        public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex(int textSourceCharacterIndex) {
            throw new Exception("The method or operation is not implemented.");
        }

        public List<CustomTextSourceRun> Runs = new List<CustomTextSourceRun>();

        /// <summary>
        /// Total of all the lengths of the runs
        /// </summary>
        public int Length {
            // Recomputed on every read by walking Runs, where a paragraph break adds 1.
            get { 
                int length = 0;
                foreach (var run in this.Runs) {
                    length += run.Length;
                }
                return length;
            }
        }
    }
}
