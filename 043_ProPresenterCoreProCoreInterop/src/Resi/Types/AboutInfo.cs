/*
 * Managed copy of the native Resi about-info block, whose four C string fields StringMarshalling
 * converts to managed strings in the constructor.
 */
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop.Resi.Types
{
    public class AboutInfo
    {
        public string CustomerName { get; }
        public string EncoderName { get; }
        public string EncoderVersion { get; }
        public string ManageUrl { get; } 

        /// <summary>
        /// The struct is taken by value, and its string pointers are read only here, so later
        /// instances do not touch them.
        /// </summary>
        public AboutInfo(ProResiAboutInfo.__Internal aboutInfo)
        {
            CustomerName = (StringMarshalling.StringFromCString(aboutInfo.customerName));
            EncoderName = (StringMarshalling.StringFromCString(aboutInfo.encoderName));
            EncoderVersion = (StringMarshalling.StringFromCString(aboutInfo.encoderVersion));
            ManageUrl = (StringMarshalling.StringFromCString(aboutInfo.manageURL));
        }
    }
}
