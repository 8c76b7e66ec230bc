/*
 * Enumerates module types, each marked for data-contract serialization so that values travel by
 * name.
 */
using System.Runtime.Serialization;
using ProPresenter.BO.Registration.Enums;

namespace ProPresenter.BO.Registration.Modules
{
    [DataContract]
    public enum RVProPresenterModuleType
    {
        /// <summary>
        /// None is value 0, so an unset module type defaults to None.
        /// </summary>
        [EnumMember]None,
        /// <summary>
        /// No member has an explicit value, so inserting one renumbers every later member; adding
        /// at the end keeps the existing numbers.
        /// </summary>
        [EnumMember]Advanced,
        [EnumMember]MasterControl,
        [EnumMember]Cloud,
        [EnumMember]EdgeBlend,
        [EnumMember]SDI,
        [EnumMember]AlphaKey,
        [EnumMember]MultiScreen,
        [EnumMember]AudioOutput,
        [EnumMember]BibleImport,
        [EnumMember]LicenseProPresenterCore,
        [EnumMember]LicenseProPresenterScreenMessages,
        [EnumMember]LicenseProPresenterSongsScripture,
        [EnumMember]LicenseProPresenterVideoMedia,
        [EnumMember]LicenseProPresenterWebPresentations,
        [EnumMember]AudienceInteraction,
        [EnumMember]MusicCountdown,
        [EnumMember]ElectronicDataBridge,
        [EnumMember]StageDisplay,
        /// <summary>
        /// C# allows the trailing comma, and it adds no member.
        /// </summary>
        [EnumMember]AudioListen,
    }
}
