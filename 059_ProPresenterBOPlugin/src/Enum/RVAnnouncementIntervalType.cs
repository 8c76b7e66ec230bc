/*
 * Serializable set of announcement durations. Positive values give the length in seconds, and the
 * two negative values, -1 and -2, mark durations not counted in seconds.
 */
using System;
using System.Runtime.Serialization;

namespace ProPresenter.BO.Plugin.Enum
{
    [DataContract]
    public enum RVAnnouncementIntervalType
    {
        [EnumMember]
        UntilIRemove = -1,
        [EnumMember]
        FiveSecs = 5,
        [EnumMember]
        TenSecs = 10,
        [EnumMember]
        FifteenSecs = 15,
        [EnumMember]
        TwentySecs = 20,
        [EnumMember]
        ThirtySecs = 30,
        [EnumMember]
        FortyFiveSecs = 45,
        [EnumMember]
        OneMinute = 60,
        [EnumMember]
        UntilClockEnds = -2

    }
}
