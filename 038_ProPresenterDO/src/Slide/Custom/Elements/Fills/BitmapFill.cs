/*
 * Wraps an in-memory bitmap as a fill with an empty display name; it adds nothing to serialization
 * beyond FillBase.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    public class BitmapFill : FillBase
    {
        #region Properties

        #region BOILERPLATE

        public override FillType Type => FillType.Bitmap;
        public override String DisplayName => String.Empty;

        #endregion

        public BitmapSource Bitmap { get; }

        public BitmapFill(BitmapSource bitmap)
        {
            Bitmap = bitmap;
        }

        #endregion

        #region Clone

        public override IFill Clone()
        {
            // The copy shares the same BitmapSource reference and does not go through
            // CopyProperties, so its flags start at their defaults.
            return new BitmapFill(Bitmap);
        }

        #endregion

        public override Color Sample()
        {
            throw new NotSupportedException();
        }
    }
}
