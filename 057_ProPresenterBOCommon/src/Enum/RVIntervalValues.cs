/*
 * Serializable data-contract choice of a daily or hourly interval.
 */
namespace ProPresenter.BO.Common.Enum
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public enum RVIntervalValues
    {
        [EnumMember]
        Daily,
        [EnumMember]
        Hourly
    }

}
