/*
 * Sample kinds, serialized through EnumMember as the strings "group" and "content".
 */
using System.Text.Json.Serialization;
using System.Runtime.Serialization;

namespace ProPresenter.DO.Media.Sample;

public enum SampleType {
	[EnumMember(Value = "group")]
	Group,
	[EnumMember(Value = "content")]
	Content
}
