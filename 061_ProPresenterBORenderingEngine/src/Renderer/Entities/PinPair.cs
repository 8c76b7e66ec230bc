/*
 * Holds a pair of DirectShow pin COM references, one output and one input, and releases both
 * together.
 */
using System.Runtime.InteropServices;

using DirectShowLib;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    internal class PinPair
    {
        public IPin outpin;     // connecting pin
        public IPin inpin;      // resultant pin

        public PinPair(IPin OutPin, IPin InPin)
        {
            outpin = OutPin;
            inpin = InPin;
        }

        public void ReleasePins()
        {
            if (outpin != null)
            {
                Marshal.ReleaseComObject(outpin);
                // Nulling after the release makes a second ReleasePins call a no-op.
                outpin = null;
            }
            if (inpin != null)
            {
                Marshal.ReleaseComObject(inpin);
                inpin = null;
            }
        }
    }
}
