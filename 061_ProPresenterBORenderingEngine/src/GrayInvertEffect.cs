/*
 * A grey-invert media effect with no parameters. Its data contract name, GreyInvertEffect, is
 * spelled differently from the class name.
 */
using ProPresenter.BO.Common;
using System;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// 图像灰度反转效果
    /// </summary>
    [DataContract(Name = "GreyInvertEffect")]
    public class GrayInvertEffect : MediaEffect
    {
        public GrayInvertEffect()
        {
            Type = EffectType.GrayInvert;
        }
    }
}
#pragma warning restore 1591
