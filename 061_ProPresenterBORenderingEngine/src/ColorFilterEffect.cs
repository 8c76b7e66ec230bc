/*
 * Holds the colour chosen for a colour-filter media effect and turns it into a hue angle that is
 * stored in the Hue parameter. Each time FilterColor is set, GetHueFactor converts the colour's
 * RGB bytes to a hue in degrees, the result goes into Hue.Value, and PropertyChanged is raised.
 * The constructor creates Hue before it assigns the default colour, so the setter has a parameter
 * object to write into. Clone replaces the shared Hue reference with the result of Hue.Clone().
 */
using System;
using System.Linq;
using System.Windows.Media;
using ProPresenter.BO.Common;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// 图像色彩过滤效果
    /// </summary>
    [KnownType(typeof(System.Windows.Media.Color))]
    [DataContract(Name = "ColorFilterEffect")]
    public class ColorFilterEffect : MediaEffect
    {
        /// <summary>
        /// 滤镜的色彩
        /// </summary>
        private Color _filterColor;

        /// <summary>
        /// <see cref="FilterColor"/>
        /// </summary>
        [DataMember]
        public Color FilterColor
        {
            get { return _filterColor; }
            set
            {
                _filterColor = value;
                // Hue can be null here when the object is built without running its constructor,
                // as DataContract deserialization does, because Hue itself is not a DataMember.
                if (Hue == null)
                {
                    Hue = new RVEffectPropertyType();
                }

                // Hue is always computed from the colour and never set from outside, since its
                // setter is private.
                Hue.Value = GetHueFactor();

                OnPropertyChanged("FilterColor");
            }
        }

        [Parameter]
        public RVEffectPropertyType Hue { get; private set; }

        public ColorFilterEffect()
        {
            Type = EffectType.ColorFilter;
            // Hue must exist before FilterColor is assigned. The default red, (255,0,0), gives a
            // hue of 0.
            Hue = new RVEffectPropertyType();
            FilterColor = Colors.Red;
        }

        public override MediaEffect Clone()
        {
            ColorFilterEffect clone = (ColorFilterEffect)base.Clone();

            // MemberwiseClone copied only the Hue reference, so the clone gets its own object from
            // Hue.Clone().
            clone.Hue = Hue.Clone();

            return clone;
        }

        /// <summary>
        /// 获取色相范围
        /// </summary>
        /// <returns>色相范围[0,360]或-1(黑白灰)</returns>
        int GetHueFactor()
        {
            byte iR = FilterColor.R;   // Where RGB values = 0 ÷ 255
            byte iG = FilterColor.G;
            byte iB = FilterColor.B;

            double iH;

            // The RGB-to-hue conversion uses the spread between the largest and smallest channel.
            // For example, (255,128,0) has a max of 255, a min of 0 and a delta of 255.
            var iMin = Math.Min(Math.Min(iR, iG), iB);    //Min. value of RGB
            var iMax = Math.Max(Math.Max(iR, iG), iB);    //Max. value of RGB
            var iDelMax = iMax - iMin;             //Delta RGB value


            // iMax is a byte, so this test only rules out pure black, whose hue is undefined.
            if (Math.Abs(iMax) > 0)
            {
                // Any grey, with equal channels such as (90,90,90), has a delta of 0 and returns
                // -1.
                if (iDelMax == 0)
                {
                    return -1;
                }
                else if (iR == iMax)
                {
                    // Red is the largest channel. For (255,128,0) this gives 128/255 = 0.502,
                    // which becomes 30 degrees after the later scaling by 60.
                    iH = (double)(iG - iB) / iDelMax;
                }
                else if (iG == iMax)
                {
                    iH = 2 + ((double)(iB - iR) / iDelMax);
                }
                else
                {
                    iH = 4 + ((double)(iR - iG) / iDelMax);
                }

                // The sector value is scaled to degrees. Negative results wrap into 0..360:
                // (255,0,128) gives -30.1, which becomes 329.9.
                iH = iH * 60;
                if (iH < 0)
                    iH = iH + 360;

            }
            else
            {
                // If Max = 0, then r = g = b = 0              
                // s = 0, H is undefined                       
                iH = -1;
            }

            // The cast truncates toward zero, so 329.9 is returned as 329 and 30.1 as 30.
            return (int)iH;
        }
    }
}
#pragma warning restore 1591
