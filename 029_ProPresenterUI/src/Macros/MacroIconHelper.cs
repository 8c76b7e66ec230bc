/*
 * Maps each ImageType value to SVG markup read from resources embedded in the executing assembly,
 * and turns that markup into an ImageSource for display. GetIconFromEnum calls
 * GetIconSvgStringFromEnum, which calls ReadEmbeddedSvg. An empty string along that path, from
 * Custom or a missing resource, becomes a null image and no render is attempted. SelectableIcons
 * builds one list on first read, pairing every enum value except Custom with its image, and keeps
 * it in a static field.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Media;
using Pro.Common;
using Pro.DO.Triggering;
using Pro.UI.SVG;

namespace ProPresenter.UI.Macros
{
    public static class MacroIconHelper
    {
        /// <summary>
        /// Null until the first read of SelectableIcons fills it; only this class can set it and
        /// nothing resets it, so each icon resource is read once for this list.
        /// </summary>
        private static List<MacroIcon>? _selectableIcons;

        /// <summary>
        /// Custom has no embedded SVG, so it is left out of SelectableIcons and GetIconFromEnum
        /// returns null for it.
        /// </summary>
        public static ImageType CustomImageType => ImageType.Custom;

        public static List<MacroIcon> SelectableIcons
        {
            get
            {
                // The image can be null when the matching resource is missing, so a listed icon
                // may still have nothing to show.
                MacroIcon createMacroIcon(ImageType imageType) => new(imageType, GetIconFromEnum(imageType));
                // Custom maps to an empty string and so to a null image, which is why it is
                // filtered out.
                List<ImageType> filteredImageTypes = [ImageType.Custom];

                // The ??= means later reads return the same list instance, so changes a caller
                // makes to it are seen by every other caller; order follows Enum.GetValues, which
                // sorts by the underlying numeric value.
                return _selectableIcons ??= Enum.GetValues<ImageType>().Except(filteredImageTypes).Select(createMacroIcon).ToList();
            }
        }

        /// <summary>
        /// Returns null both for Custom and for a resource that is missing or empty, since each
        /// gives an empty string here.
        /// </summary>
        public static ImageSource? GetIconFromEnum(ImageType imageType)
        {
            var iconSvgString = GetIconSvgStringFromEnum(imageType);
            return iconSvgString == string.Empty ? null : iconSvgString.ToSvgImageSource();
        }

        public static string GetIconSvgStringFromEnum(ImageType imageType)
        {
            // Each named arm reads a file of that name from the Icons resource folder; Custom
            // returns an empty string; any value without its own arm, such as an integer cast to
            // ImageType that names no member, falls back to "0 Default.svg".
            return imageType switch
            {
                ImageType.One => ReadEmbeddedSvg("1.svg"),
                ImageType.Two => ReadEmbeddedSvg("2.svg"),
                ImageType.Three => ReadEmbeddedSvg("3.svg"),
                ImageType.Four => ReadEmbeddedSvg("4.svg"),
                ImageType.Five => ReadEmbeddedSvg("5.svg"),
                ImageType.Six => ReadEmbeddedSvg("6.svg"),
                ImageType.Seven => ReadEmbeddedSvg("7.svg"),
                ImageType.Eight => ReadEmbeddedSvg("8.svg"),
                ImageType.Nine => ReadEmbeddedSvg("9.svg"),
                ImageType.Zero => ReadEmbeddedSvg("0.svg"),
                ImageType.Xclear => ReadEmbeddedSvg("X Clear.svg"),
                ImageType.Arrow => ReadEmbeddedSvg("Arrow.svg"),
                ImageType.Audio => ReadEmbeddedSvg("Audio.svg"),
                ImageType.Bell => ReadEmbeddedSvg("Bell.svg"),
                ImageType.Bulb => ReadEmbeddedSvg("Bulb.svg"),
                ImageType.Cloud => ReadEmbeddedSvg("Cloud.svg"),
                ImageType.Cupcake => ReadEmbeddedSvg("Cupcake.svg"),
                ImageType.Exclamation => ReadEmbeddedSvg("Exclamation.svg"),
                ImageType.Flask => ReadEmbeddedSvg("Flask.svg"),
                ImageType.Flower => ReadEmbeddedSvg("Flower.svg"),
                ImageType.Glasses => ReadEmbeddedSvg("Glasses.svg"),
                ImageType.Hashtag => ReadEmbeddedSvg("Hashtag.svg"),
                ImageType.Hat => ReadEmbeddedSvg("Hat.svg"),
                ImageType.Heart => ReadEmbeddedSvg("Heart.svg"),
                ImageType.Megaphone => ReadEmbeddedSvg("Megaphone.svg"),
                ImageType.Message => ReadEmbeddedSvg("Message.svg"),
                ImageType.Paperclip => ReadEmbeddedSvg("Paperclip.svg"),
                ImageType.Play => ReadEmbeddedSvg("Play.svg"),
                ImageType.Slide => ReadEmbeddedSvg("Slide.svg"),
                ImageType.Star => ReadEmbeddedSvg("Star.svg"),
                ImageType.Sun => ReadEmbeddedSvg("Sun.svg"),
                ImageType.Sunglasses => ReadEmbeddedSvg("Sunglasses.svg"),
                ImageType.Target => ReadEmbeddedSvg("Target.svg"),
                ImageType.Timer => ReadEmbeddedSvg("Timer.svg"),
                ImageType.VideoInput => ReadEmbeddedSvg("Video Input.svg"),
                ImageType.LetterA => ReadEmbeddedSvg("A.svg"),
                ImageType.LetterB => ReadEmbeddedSvg("B.svg"),
                ImageType.LetterC => ReadEmbeddedSvg("C.svg"),
                ImageType.LetterD => ReadEmbeddedSvg("D.svg"),
                ImageType.LetterE => ReadEmbeddedSvg("E.svg"),
                ImageType.LetterF => ReadEmbeddedSvg("F.svg"),
                ImageType.LetterG => ReadEmbeddedSvg("G.svg"),
                ImageType.LetterH => ReadEmbeddedSvg("H.svg"),
                ImageType.LetterI => ReadEmbeddedSvg("I.svg"),
                ImageType.LetterJ => ReadEmbeddedSvg("J.svg"),
                ImageType.LetterK => ReadEmbeddedSvg("K.svg"),
                ImageType.LetterL => ReadEmbeddedSvg("L.svg"),
                ImageType.LetterM => ReadEmbeddedSvg("M.svg"),
                ImageType.LetterN => ReadEmbeddedSvg("N.svg"),
                ImageType.LetterO => ReadEmbeddedSvg("O.svg"),
                ImageType.LetterP => ReadEmbeddedSvg("P.svg"),
                ImageType.LetterQ => ReadEmbeddedSvg("Q.svg"),
                ImageType.LetterR => ReadEmbeddedSvg("R.svg"),
                ImageType.LetterS => ReadEmbeddedSvg("S.svg"),
                ImageType.LetterT => ReadEmbeddedSvg("T.svg"),
                ImageType.LetterU => ReadEmbeddedSvg("U.svg"),
                ImageType.LetterV => ReadEmbeddedSvg("V.svg"),
                ImageType.LetterW => ReadEmbeddedSvg("W.svg"),
                ImageType.LetterX => ReadEmbeddedSvg("X.svg"),
                ImageType.LetterY => ReadEmbeddedSvg("Y.svg"),
                ImageType.LetterZ => ReadEmbeddedSvg("Z.svg"),
                ImageType.Custom => string.Empty,
                _ => ReadEmbeddedSvg("0 Default.svg")
            };
        }

        /// <summary>
        /// Builds the full manifest name from a fixed prefix, so "Bell.svg" is looked up as
        /// "ProPresenter.UI.Resources.Icons.Bell.svg"; the lookup is case-sensitive, and a missing
        /// resource yields an empty string rather than an exception.
        /// </summary>
        private static string ReadEmbeddedSvg(string resourceName)
        {
            using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ProPresenter.UI.Resources.Icons." + resourceName);
            if (stream == null)
            {
                return string.Empty;
            }

            // StreamReader picks the encoding from a byte-order mark and otherwise reads UTF-8,
            // returning the whole file as one string.
            using var reader = new StreamReader(stream);
            return reader.ReadToEnd();
        }
    }
}
