/*
 * Supplies the built-in label palette as WPF colors. Fixed ARGB colors cover song sections,
 * grouped by hue into verse, chorus and bridge shades and the intro, ending and outro family, and
 * a separate list holds named colors. Every getter builds its value anew, so nothing is shared and
 * no caller can alter what the next one receives.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace ProPresenter.DO.Label
{
    public static class DefaultColors
    {
        public static Color Verse1
        {
            get
            {
                // Every color here is fully opaque: FromArgb takes alpha first, and byte.MaxValue
                // is 255.
                return Color.FromArgb(byte.MaxValue, (byte)0, (byte)119, (byte)204);
            }
        }

        public static Color Verse2
        {
            get
            {
                // Verse shades keep red at 0 and scale green and blue together. Verse2 (0, 89,
                // 153) is about three quarters of Verse1 (0, 119, 204), and Verse3 (0, 60, 102)
                // about half.
                return Color.FromArgb(byte.MaxValue, (byte)0, (byte)89, (byte)153);
            }
        }

        public static Color Verse3
        {
            get
            {
                return Color.FromArgb(byte.MaxValue, (byte)0, (byte)60, (byte)102);
            }
        }

        public static Color Verse4
        {
            get
            {
                // Verse4 to Verse6 repeat the scaling from a lighter base, with the blue channel
                // stepping 179, 128, 77.
                return Color.FromArgb(byte.MaxValue, (byte)0, (byte)104, (byte)179);
            }
        }

        public static Color Verse5
        {
            get
            {
                return Color.FromArgb(byte.MaxValue, (byte)0, (byte)74, (byte)128);
            }
        }

        public static Color Verse6
        {
            get
            {
                return Color.FromArgb(byte.MaxValue, (byte)0, (byte)45, (byte)77);
            }
        }

        public static Color Chorus1
        {
            get
            {
                // Chorus shades mirror the verse scheme in red with green at 0: red steps 204,
                // 153, 102, then 179 for Chorus4.
                return Color.FromArgb(byte.MaxValue, (byte)204, (byte)0, (byte)78);
            }
        }

        public static Color Chorus2
        {
            get
            {
                return Color.FromArgb(byte.MaxValue, (byte)153, (byte)0, (byte)59);
            }
        }

        public static Color Chorus3
        {
            get
            {
                return Color.FromArgb(byte.MaxValue, (byte)102, (byte)0, (byte)39);
            }
        }

        public static Color Chorus4
        {
            get
            {
                return Color.FromArgb(byte.MaxValue, (byte)179, (byte)0, (byte)68);
            }
        }

        public static Color Bridge1
        {
            get
            {
                // Bridge shades mix red and blue with green at 0, and blue steps 204, 153, 102.
                return Color.FromArgb(byte.MaxValue, (byte)118, (byte)0, (byte)204);
            }
        }

        public static Color Bridge2
        {
            get
            {
                return Color.FromArgb(byte.MaxValue, (byte)89, (byte)0, (byte)153);
            }
        }

        public static Color Bridge3
        {
            get
            {
                return Color.FromArgb(byte.MaxValue, (byte)59, (byte)0, (byte)102);
            }
        }

        public static Color PreChorus
        {
            get
            {
                return Color.FromArgb(byte.MaxValue, (byte)204, (byte)41, (byte)139);
            }
        }

        public static Color Tag
        {
            get
            {
                return Color.FromArgb(byte.MaxValue, (byte)204, (byte)41, (byte)41);
            }
        }

        public static Color Intro
        {
            get
            {
                // Intro, Ending and Outro share one hue at falling brightness, with red stepping
                // 179, 153, 126.
                return Color.FromArgb(byte.MaxValue, (byte)179, (byte)167, (byte)36);
            }
        }

        public static Color Ending
        {
            get
            {
                return Color.FromArgb(byte.MaxValue, (byte)153, (byte)143, (byte)31);
            }
        }

        public static Color Outro
        {
            get
            {
                return Color.FromArgb(byte.MaxValue, (byte)126, (byte)118, (byte)25);
            }
        }

        public static Color Interlude
        {
            get
            {
                // Interlude is the only color in the set where green leads.
                return Color.FromArgb(byte.MaxValue, (byte)36, (byte)179, (byte)76);
            }
        }

        public static Color Blank
        {
            get
            {
                // Blank is opaque black, the same value as Colors.Black in DefaultLabelColors.
                return Color.FromArgb(byte.MaxValue, (byte)0, (byte)0, (byte)0);
            }
        }

        /// <summary>
        /// Each read returns a fresh 11-element array, so changing it never affects other callers.
        /// </summary>
        public static IEnumerable<Color> DefaultLabelColors => new Color[11]
    {
      Colors.Black,
      Colors.Blue,
      Colors.Brown,
      Colors.Cyan,
      Colors.Green,
      Colors.Magenta,
      Colors.Orange,
      Colors.Purple,
      Colors.Red,
      Colors.Yellow,
      Colors.White
    };
    }
}
