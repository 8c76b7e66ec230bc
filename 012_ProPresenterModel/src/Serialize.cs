/*
 * Data-contract classes describing license fields, where each DataMember name sets the serialized
 * key, for example RegistrationName as "regName". Only members marked DataMember are serialized by
 * serializers that honor data contracts, Newtonsoft.Json among them. UnregisterLicenseClass adds
 * an authorization code and a deauth flag to the base fields.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using ProPresenter.Utilities;

namespace ProPresenter.Model
{
    #region Uneditable Licensing Serialization Classes

    [DataContract]
    public class MainLicense
    {
        [DataMember(Name="product")]
        public string Product { get; set; }

        [DataMember(Name = "hardwareChecksum")]
        public string HardwareCheckSum { get; set; } 

        [DataMember(Name = "refID")]
        public string RefID { get; set; }

        [DataMember(Name = "component")]
        public string Component { get; set; }

        [DataMember(Name = "computerName")]
        public string ComputerName { get; set; }

        [DataMember(Name = "regName")]
        public string RegistrationName { get; set; }

        [DataMember(Name = "version")]
        public string Version { get; set; }

        [DataMember(Name = "platform")]
        public string Platform { get; set; }

        [DataMember(Name = "regCode")]
        public string RegistrationCode { get; set; }
    }

    /// <summary>
    /// Marked DataContract itself because that attribute is not inherited; the base class's members
    /// are still serialized with this class's members.
    /// </summary>
    [DataContract]
    public class UnregisterLicenseClass : MainLicense
    {
        [DataMember(Name = "authorizationCode")]
        public string AuthorizationCode { get; set; }

        /// <summary>
        /// A bool, so it serializes as true or false and defaults to false.
        /// </summary>
        [DataMember(Name = "deauth")]
        public bool Deauth { get; set; }
    }
    #endregion
}
