/*
 * RVRegistry preset to version 5, so it reads and writes the PROPRESENTER5 subkey.
 */
using Microsoft.Win32;
using ProPresenter.Common;

namespace ProPresenter.Common
{
    public class RVPro5Registry : RVRegistry
    {
        public RVPro5Registry() : base(5)
        {
            
        }
    }
}
