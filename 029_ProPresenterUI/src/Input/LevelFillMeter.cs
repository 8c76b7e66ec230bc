/*
 * Draws a level meter over -60 to 0 dB: one static, frozen, horizontal green-to-yellow-to-red
 * gradient paints both a faint background and the fill. Each value passes through the same mapping
 * that places the gradient stops.
 */
using System;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.UI.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;

namespace ProPresenter.UI.Input
{
    public class LevelFillMeter : FillMeter<double>
    {
        private const double MinimumRange = -60;
        private const double MaximumRange = 0;

        private static readonly Brush BackgroundBrush;
        private static readonly Brush FillBrush;

        static LevelFillMeter()
        {
            // Stops go through the same mapping the meter uses for values, so yellow begins
            // exactly where a -14 dB reading reaches.
            var gradient = new GradientStopCollection()
            {
                new GradientStop(Color.FromRgb(27, 66, 11), DecibelsToOffset(MinimumRange)),
                new GradientStop(Color.FromRgb(69, 183, 25), DecibelsToOffset(-20)),
                new GradientStop(Colors.Yellow, DecibelsToOffset(-14)),
                new GradientStop(Colors.Yellow, DecibelsToOffset(-10)),
                new GradientStop(Colors.Red, DecibelsToOffset(0)),
            };
            // Freezing the gradient and both brushes makes them immutable, so one static copy can
            // be shared by every meter instance.
            gradient.Freeze();

            // Angle 0 runs the gradient left to right; at 12% opacity the background shows the
            // whole scale faintly behind the fill.
            BackgroundBrush = new LinearGradientBrush(gradient, 0)
            {
                Opacity = 0.12,
            };
            FillBrush = new LinearGradientBrush(gradient, 0);

            BackgroundBrush.Freeze();
            FillBrush.Freeze();
        }

        public LevelFillMeter()
        {
            Minimum = MinimumRange;
            Maximum = MaximumRange;

            MeterBackground = BackgroundBrush;
            MeterFill = FillBrush;
        }

        private static double DecibelsToOffset(double decibels)
        {
            // Clamping first means levels below -60 dB or above 0 dB are drawn as the nearest
            // bound.
            return Math.Pow(MathHelper.ToFeatureRange(MathHelper.Clamp(decibels, MinimumRange, MaximumRange),
                MinimumRange, MaximumRange), 2);
        }

        /// <summary>
        /// Every reading uses the stop mapping, keeping the fill edge in step with the colours.
        /// </summary>
        protected override double ScaleValue(double value)
        {
            return DecibelsToOffset(value);
        }
    }
}
