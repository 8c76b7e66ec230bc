/*
 * Holds a module license as string properties and serializes them through ISerializable, using
 * each property's PascalCase name as the key. The properties also carry PropertyReference
 * attributes with camelCase names, and several carry AuthorizationPost. These attributes only mark
 * the properties here; the serialization keys used by the constructor and GetObjectData do not
 * depend on them. The deserialization constructor and GetObjectData must list the same keys for a
 * license to round-trip.
 */
using System;
using System.Runtime.Serialization;
using ProPresenter.Utilities;

namespace ProPresenter.Model
{
    #region Editable Serialized Licensing Classes

    /// <summary>
    /// Serializable class for Module Licensing
    /// </summary>
    [Serializable()]
    public sealed class ModuleLicense : ISerializable
    {
        /// <summary>
        /// The camelCase reference name differs from the "OrderItemID" key that GetObjectData
        /// writes.
        /// </summary>
        [PropertyReference("orderItemID")]
        public string OrderItemID { get; set; }

        [PropertyReference("orderID")]
        public string OrderID { get; set; }

        [PropertyReference("productID")]
        public string ProductID { get; set; }

        [PropertyReference("registrationName")]
        public string RegistrationName { get; set; }

        /// <summary>
        /// AuthorizationPost marks seven properties: UnlockCode, AuthorizationCode,
        /// ActiveMachineName, ActiveMachineID, ModuleKey, UserActivated and UserDeactivated.
        /// </summary>
        [AuthorizationPost()]
        [PropertyReference("unlockCode")]
        public string UnlockCode { get; set; }

        [PropertyReference("keyedTo")]
        public string KeyedTo { get; set; }

        [PropertyReference("proUnlockCode")]
        public string ProUnlockCode { get; set; }

        /// <summary>
        /// Kept as raw text; nothing here parses or checks it as a date.
        /// </summary>
        [PropertyReference("purchasedDate")]
        public string PurchasedDate { get; set; }

        [PropertyReference("component")]
        public string Component { get; set; }

        [AuthorizationPost()]
        [PropertyReference("authorizationCode")]
        public string AuthorizationCode { get; set; }

        [AuthorizationPost()]
        [PropertyReference("activeMachineName")]
        public string ActiveMachineName { get; set; }

        [AuthorizationPost()]
        [PropertyReference("activeMachineID")]
        public string ActiveMachineID { get; set; }

        [AuthorizationPost()]
        [PropertyReference("moduleKey")]
        public string ModuleKey { get; set; }

        [AuthorizationPost()]
        [PropertyReference("userActivated")]
        public string UserActivated { get; set; }

        [AuthorizationPost()]
        [PropertyReference("userDeactivated")]
        public string UserDeactivated { get; set; }

        /// <summary>
        /// Leaves every property null.
        /// </summary>
        public ModuleLicense() {}

        /// <summary>
        /// Called by the formatter during deserialization; GetValue throws SerializationException
        /// if a key is missing, so a property added to GetObjectData also needs a line here, or
        /// older data will fail to load.
        /// </summary>
        public ModuleLicense(SerializationInfo info, StreamingContext ctxt)
        {
            this.OrderItemID = (string)info.GetValue("OrderItemID", typeof(string));
            this.OrderID = (string)info.GetValue("OrderID", typeof(string));
            this.ProductID = (string)info.GetValue("ProductID", typeof(string));
            this.RegistrationName = (string)info.GetValue("RegistrationName", typeof(string));
            this.UnlockCode = (string)info.GetValue("UnlockCode", typeof(string));
            this.KeyedTo = (string)info.GetValue("KeyedTo", typeof(string));
            this.ProUnlockCode = (string)info.GetValue("ProUnlockCode", typeof(string));
            this.PurchasedDate = (string)info.GetValue("PurchasedDate", typeof(string));
            this.Component = (string)info.GetValue("Component", typeof(string));
            this.AuthorizationCode = (string)info.GetValue("AuthorizationCode", typeof(string));
            this.ActiveMachineName = (string)info.GetValue("ActiveMachineName", typeof(string));
            this.ActiveMachineID = (string)info.GetValue("ActiveMachineID", typeof(string));
            this.ModuleKey = (string)info.GetValue("ModuleKey", typeof(string));
            this.UserActivated = (string)info.GetValue("UserActivated", typeof(string));
            this.UserDeactivated = (string)info.GetValue("UserDeactivated", typeof(string));
        }

        /// <summary>
        /// Writes the same fifteen keys the constructor reads; null values are stored and come back
        /// as null.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("OrderItemID", this.OrderItemID);
            info.AddValue("OrderID", this.OrderID);
            info.AddValue("ProductID", this.ProductID);
            info.AddValue("RegistrationName", this.RegistrationName);
            info.AddValue("UnlockCode", this.UnlockCode);
            info.AddValue("KeyedTo", this.KeyedTo);
            info.AddValue("ProUnlockCode", this.ProUnlockCode);
            info.AddValue("PurchasedDate", this.PurchasedDate);
            info.AddValue("Component", this.Component);
            info.AddValue("AuthorizationCode", this.AuthorizationCode);
            info.AddValue("ActiveMachineName", this.ActiveMachineName);
            info.AddValue("ActiveMachineID", this.ActiveMachineID);
            info.AddValue("ModuleKey", this.ModuleKey);
            info.AddValue("UserActivated", this.UserActivated);
            info.AddValue("UserDeactivated", this.UserDeactivated);
        }

        } 

    #endregion
}
