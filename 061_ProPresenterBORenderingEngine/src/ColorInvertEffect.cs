/*
 * A colour-invert media effect with no parameters of its own; its constructor only tags it with
 * EffectType.ColorInvert.
 */
using ProPresenter.BO.Common;
using System;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// 图像色彩反转效果
    /// </summary>
    [DataContract(Name = "ColorInvertEffect")]
    public class ColorInvertEffect : MediaEffect
    {
        public ColorInvertEffect()
        {
            Type = EffectType.ColorInvert;
        }
    }
}
#pragma warning restore 1591
