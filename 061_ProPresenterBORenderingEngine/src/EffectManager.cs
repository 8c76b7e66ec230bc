/*
 * Keeps one REMediaEffect per effect type, built from a MediaEffect collection, and runs them as a
 * chain over a Direct3D texture. CreateREEffects can be called repeatedly to sync the list: it
 * adds wrappers for enabled types that are missing and drops types whose effect is disabled.
 * ApplyEffect passes each wrapper's output texture into the next, in the order the wrappers were
 * first added. RefreshEffects puts new MediaEffect settings into existing wrappers for four named
 * types, without building new ones.
 */
using System.Collections.Generic;
using System.Linq;
using ProPresenter.BO.Common;
using Microsoft.DirectX.Direct3D;

#pragma warning disable 1591

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// 媒体效果管理器
    /// </summary>
    public class EffectManager
    {
        private List<REMediaEffect> effectList = new List<REMediaEffect>();

        internal System.Drawing.Size TextureSize { get; set; }

        /// <summary>
        /// 创建媒体效果
        /// </summary>
        /// <param name="device">渲染设备</param>
        /// <param name="mediaEffectsCollection">渲染效果的集合</param>
        public void CreateREEffects(Device device, RVMediaEffectsCollection mediaEffectsCollection)
        {
            foreach (MediaEffect effect in mediaEffectsCollection.Items)
            {
                if (!effect.IsEnabled)
                {
                    // A disabled effect removes every wrapper of its type, so switching an effect
                    // off takes it out of the chain.
                    effectList.RemoveAll(e => e.MediaEffect.Type == effect.Type);
                    continue;
                }

                // Only one wrapper exists per type. A later enabled effect of a type already
                // present is skipped, and the existing wrapper keeps its old MediaEffect until
                // RefreshEffects replaces it.
                if (effectList.All(e => e.MediaEffect.Type != effect.Type))
                {
                    effectList.Add(new REMediaEffect(device, effect.Type, effect));
                }
            }
        }

        /// <summary>
        /// 应用效果
        /// </summary>
        /// <param name="inputTexture">输入纹理</param>
        /// <returns>效果输出纹理</returns>
        public Texture ApplyEffect(Texture inputTexture)
        {
            // With an empty list, the input texture is returned unchanged.
            var texture = inputTexture;

            var effectList = new List<REMediaEffect>(this.effectList);//防止集合被修改

            foreach (REMediaEffect re in effectList)
            {
                // Each wrapper is given the current TextureSize just before it runs.
                re.TextureSize = TextureSize;
                texture = re.ApplyEffect(texture);
            }

            return texture;
        }

        public void Dispose()
        {
            // The wrappers are disposed but stay in the list.
            foreach (var effect in this.effectList)
            {
                effect.Dispose();
            }
        }

        public void RefreshEffects(RVMediaEffectsCollection collection)
        {
            CopyMediaEffectToREEffect(EffectType.BrightnessHueSaturation, collection.HSV);
            CopyMediaEffectToREEffect(EffectType.ColorFilter, collection.ColorFilter);
            CopyMediaEffectToREEffect(EffectType.EdgeBlur, collection.EdgeBlur);
            CopyMediaEffectToREEffect(EffectType.ImageBlur, collection.ImageBlur);
        }

        private void CopyMediaEffectToREEffect(EffectType type, MediaEffect mediaEffect)
        {
            // The lookup matches on the wrapper's own Type, whereas CreateREEffects matches on
            // MediaEffect.Type. A type with no wrapper is skipped.
            REMediaEffect re = effectList.Where(e => e.Type == type).FirstOrDefault();
            if (re != null)
            {
                re.MediaEffect = mediaEffect;
            }
        }
    }
}
#pragma warning restore 1591
