/*
 * Defines three registration states that serialize by member name in data contracts.
 */
using System.Runtime.Serialization;
using ProPresenter.DO.DBEngine;

namespace ProPresenter.BO.Registration.Enums
{
    [DataContract]
    public enum RVRegistrationStatus
    {
        [EnumMember]Unregistered,
        [EnumMember]Registered,
        [EnumMember]Demo
    }
}
