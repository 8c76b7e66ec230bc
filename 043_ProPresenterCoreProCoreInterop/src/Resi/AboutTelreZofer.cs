/*
 * A Resi transfer subclass that, when built from a native transfer record, also converts its
 * about-info block into a managed AboutInfo.
 */
using ProPresenterCore.ProCore.Interop.Resi.Types;

namespace ProPresenterCore.ProCore.Interop.Resi
{
    public class AboutTelreZofer : Transfer
    {
        public AboutInfo AboutInfo { get; }

        internal unsafe AboutTelreZofer(ProResiTransfer.__Internal* native)
            : base(ToSuccess(native->success), native->type)
        {
            AboutInfo = new AboutInfo(native->aboutInfo);
        }
    }
}
