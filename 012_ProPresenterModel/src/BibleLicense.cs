/*
 * Holds one Bible license record for DataContract serialization, where each DataMember name gives
 * the key used in the serialized form, such as orderItemID for OrderItemID. Every value is kept as
 * a string, the price and purchase date included, so callers must parse any numbers or dates
 * themselves.
 */
using System.Runtime.Serialization;

namespace ProPresenter.Model
{
    [DataContract]
    public sealed class BibleLicense
    {
        [DataMember(Name = "bibleUnlockCode")]
        public string BibleUnlockCode { get; set; }

        [DataMember(Name = "orderItemID")]
        public string OrderItemID { get; set; }

        [DataMember(Name = "orderID")]
        public string OrderID { get; set; }

        [DataMember(Name = "bibleItemCode")]
        public string BibleItemCode { get; set; }

        [DataMember(Name = "purchasedDate")]
        public string PurchasedDate { get; set; }

        /// <summary>
        /// BibleLoader compares this with each Bible file's base name, ignoring case.
        /// </summary>
        [DataMember(Name = "bibleName")]
        public string BibleName { get; set; }

        /// <summary>
        /// Checked together with BibleName so that a 2011 NIV license also admits the 1984 NIV
        /// file.
        /// </summary>
        [DataMember(Name = "bibleAbbreviation")]
        public string BibleAbbreviation { get; set; }

        [DataMember(Name = "language")]
        public string Language { get; set; }

        [DataMember(Name = "biblePublisher")]
        public string BiblePublisher { get; set; }

        [DataMember(Name = "bibleCopyright")]
        public string BibleCopyright { get; set; }

        [DataMember(Name = "biblePrice")]
        public string BiblePrice { get; set; }

        [DataMember(Name = "url")]
        public string Url { get; set; }

        [DataMember(Name = "activeMachineID")]
        public string ActiveMachineID { get; set; }

        [DataMember(Name = "authorizationCode")]
        public string AuthorizationCode { get; set; }

        [DataMember(Name = "activeMachineName")]
        public string ActiveMachineName { get; set; }

        [DataMember(Name = "userActivated")]
        public string UserActivated { get; set; }

        [DataMember(Name = "userDeactivated")]
        public string UserDeactivated { get; set; }
    }
}
