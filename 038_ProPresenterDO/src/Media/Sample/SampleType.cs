/*
 * Sample kinds; each EnumMember attribute gives the lowercase string the member serializes as.
 */
using System.Runtime.Serialization;

namespace ProPresenter.DO.Media.Sample;

public enum SampleType
{
    [EnumMember(Value = "group")]
    Group,

    [EnumMember(Value = "content")]
    Content
}
