/*
 * Keeps weak references to every renderer made by GetDXRenderer, so a static master volume can
 * reach all of them without keeping them alive. Each new renderer starts at the current volume.
 * Setting MasterVolume copies the value to each renderer and drops any reference whose push
 * throws, for example when the target was collected and the cast yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;

namespace ProPresenter.BO.RenderingEngine.Renderer
{
    public class RVRendererManager
    {
        static double _masterVolume = 100d;
        public static double MasterVolume
        {
            get
            {
                return _masterVolume;
            }
            set 
            { 
                _masterVolume = value;
                // ToArray iterates over a copy, so failed entries can be removed from the live
                // list inside the loop.
                foreach(var renderer in _renderers.ToArray())
                {
                    try
                    {
                        var target = renderer.Target as IRVRenderer;
                        target.MasterVolume = _masterVolume;
                    }
                    catch { _renderers.Remove(renderer); }
                }
            }
        }

        static List<WeakReference> _renderers = new List<WeakReference>();
        internal static IRVRenderer GetDXRenderer()
        {
            IRVRenderer renderer = new RVDXRenderer();
            renderer.MasterVolume = _masterVolume;
            _renderers.Add(new WeakReference(renderer));
            return renderer;
        }

        internal static void RemoveRenderer(IRVRenderer rendererObj)
        {
            foreach (var renderer in _renderers)
            {
                // The comparison uses == on an interface type, which compares references. Breaking
                // right after Remove stops the enumerator from running on the changed list.
                if (renderer.Target as IRVRenderer == rendererObj)
                {
                    _renderers.Remove(renderer);
                    break;
                }
            }
        }
    }
}
