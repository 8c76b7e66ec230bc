/*
 * Provides fixed WPF colors, each built once from fractional 0-to-1 components by one private
 * helper when the class is first used.
 */
namespace ProPresenter.Common
{
    #region Using, using, there is no spoon

    using System;
    using System.Windows.Media;

    #endregion

    public static class RVColors
    {
        #region Private Methods

        /// <summary>
        /// Each fraction is multiplied by 255 and cast to Byte, which truncates: Gray's 0.5 gives
        /// 127.5, stored as 127, and Orange's green channel is 127 for the same reason. Alpha
        /// defaults to 1.0, fully opaque.
        /// </summary>
        private static Color Create(Double r, Double g, Double b, Double a = 1.0)
        {
            // FromArgb takes alpha first, so its argument order differs from Create's.
            return Color.FromArgb((Byte)(255 * a),
                                  (Byte)(255 * r),
                                  (Byte)(255 * g),
                                  (Byte)(255 * b));
        }

        #endregion

        #region Public Color Properties

        public static Color Black = Create(0.0, 0.0, 0.0, 1.0);
        public static Color Blue = Create(0.0, 0.0, 1.0, 1.0);
        public static Color Brown = Create(0.6, 0.4, 0.2, 1.0);
        /// <summary>
        /// Alpha 0.0 makes this color fully transparent, whatever its channel values.
        /// </summary>
        public static Color Clear = Create(0.0, 0.0, 0.0, 0.0);
        public static Color Cyan = Create(0.0, 1.0, 1.0, 1.0);
        public static Color Green = Create(0.0, 1.0, 0.0, 1.0);
        public static Color Gray = Create(0.5, 0.5, 0.5, 1.0);
        public static Color LightGray = Create(2.0 / 3.0, 2.0 / 3.0, 2.0 / 3.0, 1.0);
        public static Color DarkGray = Create(1.0 / 3.0, 1.0 / 3.0, 1.0 / 3.0, 1.0);
        public static Color Magenta = Create(1.0, 0.0, 1.0, 1.0);
        public static Color Orange = Create(1.0, 0.5, 0.0, 1.0);
        public static Color Purple = Create(0.5, 0.0, 0.5, 1.0);
        public static Color Red = Create(1.0, 0.0, 0.0, 1.0);
        public static Color White = Create(1.0, 1.0, 1.0, 1.0);
        public static Color Yellow = Create(1.0, 1.0, 0.0, 1.0);

        #endregion
    }
}
