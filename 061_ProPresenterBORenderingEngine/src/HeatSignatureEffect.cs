/*
 * A heat-signature media effect with no parameters; its constructor only tags it with
 * EffectType.HeatSignature.
 */
using ProPresenter.BO.Common;
using System;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace ProPresenter.BO.RenderingEngine
{

    /// <summary>
    /// 图像热温度效果
    /// </summary>
    [DataContract(Name = "HeatSignatureEffect")]
    public class HeatSignatureEffect : MediaEffect
    {
        public HeatSignatureEffect()
        {
            Type = EffectType.HeatSignature;
        }
    }
}
#pragma warning restore 1591
