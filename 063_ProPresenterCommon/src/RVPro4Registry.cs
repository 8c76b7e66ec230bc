/*
 * RVRegistry preset to version 4, so it reads and writes the PROPRESENTER4 subkey.
 */
using Microsoft.Win32;
using ProPresenter.Common;

namespace ProPresenter.Common
{
    public class RVPro4Registry : RVRegistry
    {
        public RVPro4Registry() : base(4)
        {
            
        }
    }
}
